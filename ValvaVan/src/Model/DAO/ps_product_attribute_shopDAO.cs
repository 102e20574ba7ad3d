/*
 * Reads and builds SQL for product_attribute_shop, the per-shop values of each combination. The
 * selects run at once, show any error in a message box, return null on failure and close the
 * connection in finally. insert returns an upsert whose columns depend on the version setting and
 * on whether the live table has an id_product column. It checks that column in information_schema
 * while building the SQL. update returns either a full update of one shop row or a partial one
 * whose optional columns are chosen by flags.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_product_attribute_shopDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false);
                DataTable dtResultado = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attribute_shop;");
                return dtResultado;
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
        /// Returns all shop rows of one combination, one per shop that has it.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false);
                DataTable dtResultado = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attribute_shop WHERE id_product_attribute = '" + strId + "' ;");
                return dtResultado;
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
        /// Returns an INSERT … ON DUPLICATE KEY UPDATE for one shop row, so running it for an
        /// existing key rewrites that row instead of failing. Defaults are written into obNuevo
        /// first, so the caller's object changes.
        /// </summary>
        public string insert(ps_product_attribute_shopDTO obNuevo)
        {
            string defaultOn;
            string[] arrVersionP = Settings.Default.strVersionPrestashop.Split('.');
            if (Convert.ToInt32(arrVersionP[0]) == 1)
            {
                if (Convert.ToInt32(arrVersionP[1]) < 6 || (Convert.ToInt32(arrVersionP[1]) == 6 && Convert.ToInt32(arrVersionP[2]) == 0 && Convert.ToInt32(arrVersionP[3]) <= 6))
                {
                    if (obNuevo.Default_on == "0" || obNuevo.Default_on == null || obNuevo.Default_on == "")
                        defaultOn = "0";
                    else
                        defaultOn = "1";
                }
                else
                {
                    if (obNuevo.Default_on == "0" || obNuevo.Default_on == null || obNuevo.Default_on == "")
                        defaultOn = "Null";
                    else
                        defaultOn = "1";
                }
            }
            else
            {
                if (obNuevo.Default_on == "0" || obNuevo.Default_on == null || obNuevo.Default_on == "")
                    defaultOn = "Null";
                else
                    defaultOn = "1";
            }

            // Each number is reset to 0 only when its ToString() is empty, as for a nullable
            // property without a value. Minimal_quantity defaults to 1, and an empty or all-zero
            // date becomes null so the date column is omitted.
            if (string.IsNullOrEmpty(obNuevo.Price.ToString()))
                obNuevo.Price = 0;
            if (string.IsNullOrEmpty(obNuevo.Ecotax.ToString()))
                obNuevo.Ecotax = 0;
            if (string.IsNullOrEmpty(obNuevo.Weight.ToString()))
                obNuevo.Weight = 0;
            if (string.IsNullOrEmpty(obNuevo.Unit_price_impact.ToString()))
                obNuevo.Unit_price_impact = 0;
            if (string.IsNullOrEmpty(obNuevo.Minimal_quantity))
                obNuevo.Minimal_quantity = "1";

            if (string.IsNullOrEmpty(obNuevo.Available_date) || obNuevo.Available_date == "0000-00-00")
                obNuevo.Available_date = null;

            // Both the insert and its update clause include id_product only when this query finds
            // that column in the live table.
            bool hayIdProduct = false;
            DataTable dt = ejecutarConsulta("SELECT column_name FROM information_schema.COLUMNS WHERE table_name = '" + Settings.Default.strBDPrefix + "product_attribute_shop' AND column_name = 'id_product'");
            if (dt.Rows.Count > 0)
            {
                hayIdProduct = true;
            }

            if (hayIdProduct)
            {
                // When defaultOn is "Null", the default_on column and value are left out entirely
                // rather than written as NULL. The insert then takes the table's default and the
                // update clause keeps the stored value. Price is swapped dot-to-comma and then
                // comma-to-dot, so 12,5 and 12.5 both give 12.5.
                string sql = "INSERT INTO `" + Settings.Default.strBDPrefix + "product_attribute_shop` (`id_product`,`id_product_attribute`,`id_shop`,`wholesale_price`,`price`,`ecotax`,`weight`,`unit_price_impact`" + (defaultOn == "Null" ? "" : ",`default_on`") + ",`minimal_quantity` " + (obNuevo.Available_date == null ? "" : ",`available_date`") + ") " +
                   "VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_product_attribute + "','" + obNuevo.Id_shop + "','" + obNuevo.Wholesale_price.ToString().Replace(",", ".") + "','" +
                   obNuevo.Price.ToString().Replace('.', ',').ToString().Replace(",", ".") + "','" + obNuevo.Ecotax.ToString().Replace(",", ".") + "','" +
                   obNuevo.Weight.ToString().Replace(",", ".") + "','" + obNuevo.Unit_price_impact.ToString().Replace(",", ".") + "'," + (defaultOn == "Null" ? "" : defaultOn + ",") + "'" + obNuevo.Minimal_quantity.ToString().Replace(",", ".") + "' " + (obNuevo.Available_date == null ? "" : ",'" + obNuevo.Available_date.ToString() + "'") + ") ";

                // On a duplicate key every listed column, key columns included, is set again to
                // the new values, so the statement acts as insert-or-overwrite for that shop row.
                sql = sql + " ON DUPLICATE KEY UPDATE `id_product`='" + obNuevo.Id_product + "',`id_product_attribute`='" + obNuevo.Id_product_attribute + "',`id_shop`='" + obNuevo.Id_shop + "',`wholesale_price`='" +
                    obNuevo.Wholesale_price.ToString().Replace(",", ".") + "',`price`='" + obNuevo.Price.ToString().Replace('.', ',').ToString().Replace(",", ".") + "',`ecotax`='" + obNuevo.Ecotax.ToString().Replace(",", ".") + "',`weight`='" +
                    obNuevo.Weight.ToString().Replace(",", ".") +
                "',`unit_price_impact`='" + obNuevo.Unit_price_impact.ToString().Replace(",", ".") + "'," + (defaultOn == "Null" ? "" : "`default_on`='" + defaultOn + "',") + "`minimal_quantity`='" +
                obNuevo.Minimal_quantity.ToString().Replace(",", ".") + "'" + (obNuevo.Available_date == null ? "" : ",`available_date`='" + obNuevo.Available_date + "'") + ";";

                return sql;
            }
            else
            {
                // Same statement without id_product, for tables that lack that column. The column
                // list and value list must stay in matching order.
                string sql = "INSERT INTO `" + Settings.Default.strBDPrefix + "product_attribute_shop` (`id_product_attribute`,`id_shop`,`wholesale_price`,`price`,`ecotax`,`weight`,`unit_price_impact`" + (defaultOn == "Null" ? "" : ",`default_on`") + ",`minimal_quantity` " + (obNuevo.Available_date == null ? "" : ",`available_date`") + ") " +
                   "VALUES('" + obNuevo.Id_product_attribute + "','" + obNuevo.Id_shop + "','" + obNuevo.Wholesale_price.ToString().Replace(",", ".") + "','" +
                   obNuevo.Price.ToString().Replace('.', ',').ToString().Replace(",", ".") + "','" + obNuevo.Ecotax.ToString().Replace(",", ".") + "','" +
                   obNuevo.Weight.ToString().Replace(",", ".") + "','" + obNuevo.Unit_price_impact.ToString().Replace(",", ".") + "'," + (defaultOn == "Null" ? "" : defaultOn + ",") + "'" + obNuevo.Minimal_quantity.ToString().Replace(",", ".") + "'" + (obNuevo.Available_date == null ? "" : ", '" + obNuevo.Available_date.ToString() + "'") + ") ";

                sql = sql + " ON DUPLICATE KEY UPDATE `id_product_attribute`='" + obNuevo.Id_product_attribute + "',`id_shop`='" + obNuevo.Id_shop + "',`wholesale_price`='" +
                    obNuevo.Wholesale_price.ToString().Replace(",", ".") + "',`price`='" + obNuevo.Price.ToString().Replace('.', ',').ToString().Replace(",", ".") + "',`ecotax`='" + obNuevo.Ecotax.ToString().Replace(",", ".") + "',`weight`='" +
                    obNuevo.Weight.ToString().Replace(",", ".") +
                "',`unit_price_impact`='" + obNuevo.Unit_price_impact.ToString().Replace(",", ".") + "'," + (defaultOn == "Null" ? "" : "`default_on`='" + defaultOn + "',") + "`minimal_quantity`='" +
                obNuevo.Minimal_quantity.ToString().Replace(",", ".") + "'"+ (obNuevo.Available_date == null ? "" : ",`available_date`='" + obNuevo.Available_date + "'")+";";

                return sql;
            }
        }

        /// <summary>
        /// Returns an UPDATE for one shop row, matched by Id_product_attribute and Id_shop. Unlike
        /// ps_product_attributeDAO.update, defaultOn is used as computed, so later versions write
        /// SQL NULL for a non-default combination.
        /// </summary>
        public string update(ps_product_attribute_shopDTO obActualizar, bool allShops = false, bool chPrecioMayorComb=false, bool chImpactoPrecio=false, bool chImpactoPeso=false)
        {
            string defaultOn;
            string[] arrVersionP = Settings.Default.strVersionPrestashop.Split('.');
            if (Convert.ToInt32(arrVersionP[0]) == 1)
            {
                if (Convert.ToInt32(arrVersionP[1]) < 6 || (Convert.ToInt32(arrVersionP[1]) == 6 && Convert.ToInt32(arrVersionP[2]) == 0 && Convert.ToInt32(arrVersionP[3]) <= 6))
                {
                    if (obActualizar.Default_on == "0" || obActualizar.Default_on == null || obActualizar.Default_on == "")
                        defaultOn = "0";
                    else
                        defaultOn = "1";
                }
                else
                {
                    if (obActualizar.Default_on == "0" || obActualizar.Default_on == null || obActualizar.Default_on == "")
                        defaultOn = "Null";
                    else
                        defaultOn = "1";
                }
            }
            else
            {
                if (obActualizar.Default_on == "0" || obActualizar.Default_on == null || obActualizar.Default_on == "")
                    defaultOn = "Null";
                else
                    defaultOn = "1";
            }
            // With allShops false every column is rewritten. An empty Available_date sets the
            // column to DEFAULT rather than keeping its value.
            if (!allShops)
            return "Update `" + Settings.Default.strBDPrefix + "product_attribute_shop` set `wholesale_price`='" + obActualizar.Wholesale_price.ToString().Replace(",", ".") +
                "', `price`='" + obActualizar.Price.ToString().Replace(",", ".") +
                "', `ecotax`='" + obActualizar.Ecotax.ToString().Replace(",", ".") + "', `weight`='" + obActualizar.Weight.ToString().Replace(",", ".") + "', `unit_price_impact`='" +
                obActualizar.Unit_price_impact.ToString().Replace(",", ".") +
                "', `default_on`=" + defaultOn + ", `minimal_quantity`='" +
                obActualizar.Minimal_quantity + "', `available_date`=" + (string.IsNullOrEmpty(obActualizar.Available_date) ? "DEFAULT" : "'" + obActualizar.Available_date + "'") +
                "  where `id_product_attribute`= '" + obActualizar.Id_product_attribute + "' and  `id_shop`='" + obActualizar.Id_shop + "';";
            else //todas las combinaciones.
            {
                // With allShops true, wholesale_price, price and weight are written only when
                // their flag is set; the other columns always are. The WHERE still names Id_shop,
                // so each call changes one shop row. Each optional piece ends with a comma so the
                // next column can follow. For example, only chPrecioMayorComb gives set
                // `wholesale_price`='5.2',`ecotax`=….
                string sql = "Update `" + Settings.Default.strBDPrefix + "product_attribute_shop` set ";
                if (chPrecioMayorComb)
                    sql = sql + "`wholesale_price`='" + obActualizar.Wholesale_price.ToString().Replace(",", ".") + "',";
                if (chImpactoPrecio)
                   sql = sql+ "`price`='" + obActualizar.Price.ToString().Replace(",", ".") + "'," ;
                
                sql = sql+ "`ecotax`='" + obActualizar.Ecotax.ToString().Replace(",", ".") + "', ";

                if(chImpactoPeso)
                    sql = sql + "`weight`='" + obActualizar.Weight.ToString().Replace(",", ".") + "', " ;

                sql = sql+ "`unit_price_impact`='" +  obActualizar.Unit_price_impact.ToString().Replace(",", ".") + "', `default_on`=" + defaultOn + ", `minimal_quantity`='" +
                obActualizar.Minimal_quantity + "', `available_date`=" + (string.IsNullOrEmpty(obActualizar.Available_date) ? "DEFAULT" : "'" + obActualizar.Available_date + "'") +
                "  where `id_product_attribute`= '" + obActualizar.Id_product_attribute + "' and  `id_shop`='" + obActualizar.Id_shop + "';";
                return sql;
            }
        }
    }
}
