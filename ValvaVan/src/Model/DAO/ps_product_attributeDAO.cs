/*
 * Builds and runs SQL for the product_attribute table and its per-shop companion
 * product_attribute_shop, using the rows as the stored form of a product's combinations. Every
 * table name is Settings.Default.strBDPrefix followed by the base name. The select methods open a
 * connection through the inherited Accesobd helpers, run one query, show any error in a message
 * box and return null, and always close the connection in finally. The insert, update, reset and
 * most delete methods only return SQL text for the caller to execute, often several statements
 * joined in one string. deletePorTienda and DeleteById run their own statements. Several builders
 * change which columns and default_on values they write according to
 * Settings.Default.strVersionPrestashop and the Tools version checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    class ps_product_attributeDAO : Accesobd
    {
        /// <summary>
        /// The prefix is read once, when the DAO is created. Only insert uses this copy; the other
        /// methods read the setting again on each call.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;

        /// <summary>
        /// Turns any value into text escaped with MySqlHelper.EscapeString so it can sit between
        /// single quotes in the SQL. Null becomes the empty string, so a missing DTO field is
        /// stored as ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

        /// <summary>
        /// Returns every row of the table, across all products.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false);
                DataTable dtResultado = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attribute;");
                return dtResultado;
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and turned into a null result rather than
                // rethrown, so callers must check for null before using the table.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Runs on both success and failure, after the return value has already been
                // computed.
                cerrarConexion();
            }
        }

        /// <summary>
        /// Reads one combination joined with its product_attribute_shop rows. With allShops false
        /// the join is limited to Settings.Default.intIdShop. With allShops true it gives one row
        /// per shop that has the combination. Base columns are aliased, for example reference
        /// becomes referencia. pa.default_on becomes default_on_all so it does not collide with the
        /// default_on column that pas.* brings.
        /// </summary>
        public DataTable select(string strId, bool allShops = false)
        {
            string idShop = "";
            // The shop filter sits in the ON clause of an inner join, so a combination with no row
            // for that shop returns no rows at all.
            if (!allShops)
                idShop = " and id_shop = " + Settings.Default.intIdShop.ToString();
            try
            {
                abrirConexion(false);
                DataTable dtResultado = ejecutarConsulta("SELECT pa.quantity, pa.reference as referencia, pa.supplier_reference as referencia_proveedor, pa.location as localizacion, " +
                                                        "pa.ean13 as codigo_barras , pa.upc as codigo_upc, pas.*,pa.default_on as default_on_all from " + Settings.Default.strBDPrefix + "product_attribute pa " +
                                                        " INNER JOIN " + Settings.Default.strBDPrefix + "product_attribute_shop pas " +
                                                        "ON (pa.id_product_attribute = pas.id_product_attribute" + idShop + ") " +
                                                        "WHERE pa.id_product_attribute = '" + escapar(strId) + "' ;");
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
        /// Returns the codes and the effective prices of one combination. Price and wholesale_price
        /// are the combination's values added to its product's, for example a product price of 10
        /// plus an impact of 2.5 gives 12.5.
        /// </summary>
        public DataTable selectEan13yDatos(string strId)
        {
            try
            {
                abrirConexion(false);
                DataTable dtResultado = ejecutarConsulta("select A.upc, A.reference,A.ean13, A.price + B.price as price, A.wholesale_price + B.wholesale_price as wholesale_price " +
                                                         "from " + Settings.Default.strBDPrefix +
                                                         "product_attribute as A, " + Settings.Default.strBDPrefix +
                                                         "product as B WHERE B.id_product = A.id_product and A.id_product_attribute ='" + escapar(strId) + "';");
                // When the combination or its product is missing, a single placeholder row with
                // text markers and zero prices is added. On success, callers therefore always get
                // at least one row to read.
                if (dtResultado.Rows.Count == 0)
                {
                    dtResultado.Rows.Add(new object[] { "Sin upc", "Sin referencia", "Sin ean13", 0, 0 });
                }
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
        /// Returns an INSERT statement for one combination without executing it. If
        /// Id_product_attribute is empty, the id column is left out so the database assigns the id;
        /// otherwise that exact id is inserted. Defaults are written back into obNuevo (Quantity,
        /// Minimal_quantity, Available_date), so the caller's object changes.
        /// </summary>
        public string insert(ps_product_attributeDTO obNuevo)
        {
            string defaultOn;
            string[] arrVersionP = Settings.Default.strVersionPrestashop.Split('.');
            if (Convert.ToInt32(arrVersionP[0]) == 1)
            {
                if (Convert.ToInt32(arrVersionP[1]) < 6 || (Convert.ToInt32(arrVersionP[1]) == 6 && Convert.ToInt32(arrVersionP[2]) == 0 && Convert.ToInt32(arrVersionP[3]) <= 6))
                {
                    // Every branch maps null, empty or "0" to 0 and any other value to 1. The
                    // result is written unquoted into the VALUES list.
                    if (obNuevo.Default_on == "0" || obNuevo.Default_on == null || obNuevo.Default_on == "")
                        defaultOn = "0";
                    else
                        defaultOn = "1";
                }
                else
                {
                    if (obNuevo.Default_on == "0" || obNuevo.Default_on == null || obNuevo.Default_on == "")
                        defaultOn = "0";
                    else
                        defaultOn = "1";
                }
            }
            else
            {
                if (obNuevo.Default_on == "0" || obNuevo.Default_on == null || obNuevo.Default_on == "")
                    defaultOn = "0";
                else
                    defaultOn = "1";
            }

            // Above the Tools.PrestashopCreacionDeCombinacionesDefaultOnNotNull threshold, a
            // non-default combination gets SQL NULL instead of 0, while the default one keeps 1.
            if (Tools.CurrentVersionAboveTo(Tools.PrestashopCreacionDeCombinacionesDefaultOnNotNull))
                defaultOn = (defaultOn == "1" ? "1" : "Null");

            // An empty quantity becomes 0 and an empty minimal quantity becomes 1 before they are
            // written.
            if (string.IsNullOrEmpty(obNuevo.Quantity))
                obNuevo.Quantity = "0";
            if (string.IsNullOrEmpty(obNuevo.Minimal_quantity))
                obNuevo.Minimal_quantity = "1";

            // An empty or all-zero date is dropped, so the available_date column is left out of
            // the statement entirely.
            if (string.IsNullOrEmpty(obNuevo.Available_date) || obNuevo.Available_date == "0000-00-00")
                obNuevo.Available_date = null;

            // When Tools.Prestashop18oSuperior() is true, quantity and location are neither listed
            // nor given values. Column fragments start with a comma. Value fragments start with
            // "','", which closes the previous value's quote and opens a new one; the next
            // fragment supplies the closing quote. For example, Supplier_reference ABC and
            // Location L1 give 'ABC','L1','…, while an empty fragment gives 'ABC','….
            string stockMovementColumn = Tools.Prestashop18oSuperior() ? "" : ",`quantity`";
            string locationColumn = Tools.Prestashop18oSuperior() ? "" : ",`location`";
            string stockMovementValue = Tools.Prestashop18oSuperior() ? "" : "','" + escapar(obNuevo.Quantity);
            string locationValue = Tools.Prestashop18oSuperior() ? "" : "','" + escapar(obNuevo.Location);

            // Decimal fields go through ToString and have any comma swapped for a dot, so a
            // culture that prints 12,5 still yields 12.5. default_on is the only unquoted value,
            // which lets "Null" reach the SQL as NULL.
            if (string.IsNullOrEmpty(obNuevo.Id_product_attribute))
                return "INSERT INTO `" + ps_ + "product_attribute` (`id_product`,`reference`,`supplier_reference`" + 
                    locationColumn + 
                    ",`ean13`,`upc`,`wholesale_price`,`price`,`ecotax`" +
                    stockMovementColumn +
                    ",`weight`,`unit_price_impact`,`default_on`,`minimal_quantity`" + (obNuevo.Available_date == null ? "" : ",`available_date`") + 
                    ") " +
                    "VALUES('" + escapar(obNuevo.Id_product) + "','" +
                    escapar(obNuevo.Reference) + "','" +
                    escapar(obNuevo.Supplier_reference) +
                    locationValue + "','" +
                    escapar(obNuevo.Ean13) + "','" +
                    escapar(obNuevo.Upc) + "','" +
                    escapar(obNuevo.Wholesale_price.ToString().Replace(",", ".")) + "','" +
                    escapar(obNuevo.Price.ToString().Replace(",", ".")) + "','" +
                    escapar(obNuevo.Ecotax) +
                    stockMovementValue + "','" +
                    escapar(obNuevo.Weight.ToString().Replace(",", ".")) + "','" +
                    escapar(obNuevo.Unit_price_impact.ToString().Replace(",", ".")) + "'," +
                    defaultOn + ",'" +
                    escapar(obNuevo.Minimal_quantity) + "'" + (obNuevo.Available_date == null ? "" : ",'" + escapar(obNuevo.Available_date) + "'") + ")";
            else
                return "INSERT INTO `" + ps_ + "product_attribute` (`id_product_attribute`,`id_product`,`reference`,`supplier_reference`" + 
                    locationColumn + 
                    ",`ean13`,`upc`,`wholesale_price`,`price`,`ecotax`" +
                    stockMovementColumn +
                       ",`weight`,`unit_price_impact`,`default_on`,`minimal_quantity`" + (obNuevo.Available_date == null ? "" : ",`available_date`") + 
                    ") " +
                    "VALUES('" + escapar(obNuevo.Id_product_attribute) + "','" + escapar(obNuevo.Id_product) + "','" +
                    escapar(obNuevo.Reference) + "','" +
                    escapar(obNuevo.Supplier_reference) +
                    locationValue +
                    "','" + escapar(obNuevo.Ean13) + "','" +
                    escapar(obNuevo.Upc) + "','" +
                    escapar(obNuevo.Wholesale_price.ToString().Replace(",", ".")) + "','" +
                    escapar(obNuevo.Price.ToString().Replace(",", ".")) + "','" +
                    escapar(obNuevo.Ecotax) +
                    stockMovementValue + "','" +
                    escapar(obNuevo.Weight.ToString().Replace(",", ".")) + "','" +
                    escapar(obNuevo.Unit_price_impact.ToString().Replace(",", ".")) + "'," +
                    defaultOn + ",'" +
                    escapar(obNuevo.Minimal_quantity) + "'" + (obNuevo.Available_date == null ? "" : ",'" + escapar(obNuevo.Available_date) + "'") + ")";
        }

        /// <summary>
        /// Returns an UPDATE for one combination, matched by Id_product_attribute, that rewrites
        /// all its base columns. Unlike insert, the version branches first map a non-default
        /// combination to NULL outside the older 1.x range.
        /// </summary>
        public string update(ps_product_attributeDTO obActualizar)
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
                // Any major version other than 1 also starts with NULL here.
                if (obActualizar.Default_on == "0" || obActualizar.Default_on == null || obActualizar.Default_on == "")
                    defaultOn = "Null";
                else
                    defaultOn = "1";
            }

            // Below the Tools threshold, NULL is turned back into 0. For example, a non-default
            // combination on a version below the threshold ends as `default_on`=0.
            if (!Tools.CurrentVersionAboveTo(Tools.PrestashopCreacionDeCombinacionesDefaultOnNotNull))
                defaultOn = (defaultOn == "Null" ? "0" : defaultOn);

            // These use the same fragment pattern as insert: each piece opens with "', " to close
            // the previous value and leaves its own quote for the next piece to close. Both are
            // empty when Tools.Prestashop18oSuperior() is true.
            string stockMovementValue = Tools.Prestashop18oSuperior() ? "" : "', `quantity`='" + escapar(obActualizar.Quantity);
            string locationValue = Tools.Prestashop18oSuperior() ? "" : "', `location`='" + escapar(obActualizar.Location);

            // Available_date is only set when it is non-empty, so an empty date keeps the stored
            // value rather than clearing it. Ecotax goes through the comma-to-dot swap here, while
            // insert passes it as it is.
            return "Update `" + Settings.Default.strBDPrefix + "product_attribute` set `id_product`='" + escapar(obActualizar.Id_product) +
                "', `reference`='" + escapar(obActualizar.Reference) + "', `supplier_reference`='" + escapar(obActualizar.Supplier_reference) + locationValue +
                "', `ean13`='" + escapar(obActualizar.Ean13) +
                "', `upc`='" + escapar(obActualizar.Upc) + "', `wholesale_price`='" + escapar(obActualizar.Wholesale_price.ToString().Replace(",", ".")) +
                "', `price`='" + escapar(obActualizar.Price.ToString().Replace(",", ".")) +
                "', `ecotax`='" + escapar(obActualizar.Ecotax.ToString().Replace(",", ".")) + stockMovementValue +
                "', `weight`='" + escapar(obActualizar.Weight.ToString().Replace(",", ".")) +
                "', `unit_price_impact`='" + escapar(obActualizar.Unit_price_impact.ToString().Replace(",", ".")) + "', `default_on`=" + defaultOn + ", `minimal_quantity`='" +
                escapar(obActualizar.Minimal_quantity) + "'" + (string.IsNullOrEmpty(obActualizar.Available_date) ? "" : ", `available_date`='" + escapar(obActualizar.Available_date) + "'") +
                " where `id_product_attribute`= '" + escapar(obActualizar.Id_product_attribute) + "';";
        }

        /// <summary>
        /// Returns SQL that clears default_on for a product's combinations. It uses 0 on the older
        /// 1.x versions and NULL otherwise. With idShop, it touches only that shop's rows for the
        /// listed combinations. Without idShop, it touches every shop row of every combination the
        /// product has in the database.
        /// </summary>
        public string resetDefaultOn(string idProduct, List<CCombinacion> combinaciones, string idShop="")
        {
            string sqlResult = "";
            string defaultOn = "Null";
            string[] arrVersionP = Settings.Default.strVersionPrestashop.Split('.');
            if (Convert.ToInt32(arrVersionP[0]) == 1)
                if (Convert.ToInt32(arrVersionP[1]) < 6 || (Convert.ToInt32(arrVersionP[1]) == 6 && Convert.ToInt32(arrVersionP[2]) == 0 && Convert.ToInt32(arrVersionP[3]) <= 6))
                   defaultOn = "0";

            if (idShop != "") //En el caso de que la puesta a cero llegue desde la tienda, debemos afectar sólo a los valores por tienda
            {
                sqlResult = "";
                if (combinaciones != null) //Si la lista es nula quiere decir que se trata de un producto sin combinaciones
                    foreach (CCombinacion combinacion in combinaciones) //De esta forma no quedan restos con default on a 1 en la base de datos
                        if (!string.IsNullOrEmpty(combinacion.obProductAttributeDTO.Id_product_attribute) && combinacion.obProductAttributeDTO.Id_product_attribute != "0")
                        { //No debemos usar el campo default_on de la tabla producto, simplemente debemos buscar las combinaciones de esta tienda y ponerlas a cero
                            // Combinations with an empty or "0" id are skipped. Ids and idShop are
                            // written unquoted, so both must be numeric text.
                            sqlResult += " Update `" + Settings.Default.strBDPrefix + "product_attribute_shop` set `default_on`= " + defaultOn +
                                         " where id_product_attribute = " + combinacion.obProductAttributeDTO.Id_product_attribute +
                                         " and id_shop = " + idShop + "; ";
                        }
            }
            else
            {
                // The combination ids come from ps_productDAO.ejecutarMainSQL on the
                // product_attribute table, not from the combinaciones list, which this branch does
                // not use.
                DataTable dtProductAttributes = new DataTable();
                ps_productDAO ps_Product = new ps_productDAO();
                dtProductAttributes = ps_Product.ejecutarMainSQL("SELECT * FROM " + Settings.Default.strBDPrefix + "product_attribute where id_product = " + idProduct);
                // Each statement has no shop filter, so every shop row of each combination is
                // reset.
                for(int i = 0; i< dtProductAttributes.Rows.Count; i++)
                    sqlResult = sqlResult + "Update " + Settings.Default.strBDPrefix + "product_attribute_shop set default_on= " + defaultOn + 
                                           " where id_product_attribute = " + dtProductAttributes.Rows[i]["id_product_attribute"] + ";";
            }

            // This statement is always appended, so the base table is reset for the whole product
            // in both branches. When no per-shop statement was built, it is the only statement
            // returned.
            sqlResult +=
                    " Update " + Settings.Default.strBDPrefix + "product_attribute set default_on= " + defaultOn + " where id_product = " + idProduct + ";";
            
            return sqlResult;
        }

        /// <summary>
        /// Returns an UPDATE of wholesale_price for one combination in the base table. The value is
        /// escaped and then any comma is replaced by a dot, so 4,75 becomes 4.75.
        /// </summary>
        public string updateWholesalePrice(ps_product_attributeDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "product_attribute` set " +" `wholesale_price`='" + escapar(obActualizar.Wholesale_price).Replace(",", ".") +
                "' where `id_product_attribute`= '" + escapar(obActualizar.Id_product_attribute) + "';";
        }

        /// <summary>
        /// Same statement for product_attribute_shop. With no id_shop condition, it changes the row
        /// of every shop that has this combination.
        /// </summary>
        public string updateWholesalePriceShop(ps_product_attributeDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "product_attribute_shop` set " +" `wholesale_price`='" + escapar(obActualizar.Wholesale_price).Replace(",", ".") +
                "' where `id_product_attribute`= '" + escapar(obActualizar.Id_product_attribute) + "';";
        }

        /// <summary>
        /// Returns two statements in one string, removing the per-shop rows for every shop before
        /// the base row.
        /// </summary>
        public string delete(ps_product_attributeDTO obActualizar)
        {
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "product_attribute_shop` " +
                   "where `id_product_attribute`= '" + escapar(obActualizar.Id_product_attribute) + "';" +
                    "DELETE FROM `" + Settings.Default.strBDPrefix + "product_attribute` " +
                   "where `id_product_attribute`= '" + escapar(obActualizar.Id_product_attribute) + "';";
        }

        /// <summary>
        /// Returns SQL that deletes a product's combinations except those still in combinaciones,
        /// which must not be null because its Count is read. Ids of kept combinations are joined
        /// unquoted into a NOT IN list, so ids 12 and 15 give "not in (12,15)". id_shop may be
        /// empty, meaning all shops, or a comma-separated list such as "1,2".
        /// </summary>
        public string deleteIdProduct(List<CCombinacion> combinaciones, string id_product, string id_shop = "")
        {
            string sqlExceptions = "";
            string sqlChangePropertyExceptions = "";
            if (combinaciones.Count > 0)
            {
                List<string> excludedCombinations = new List<string>();
                foreach (CCombinacion combinacion in combinaciones)
                    if(!string.IsNullOrEmpty(combinacion.obProductAttributeDTO.Id_product_attribute))
                    { 
                        excludedCombinations.Add(combinacion.obProductAttributeDTO.Id_product_attribute);
                    }

                // When no kept combination has an id, both exception strings stay empty, so every
                // combination of the product within the shop filter is deleted.
                if (excludedCombinations.Count > 0)
                {
                    string excludedCombinationsStr = string.Join(",", excludedCombinations);
                    sqlExceptions = "and pas.id_product_attribute not in (" + excludedCombinationsStr + ")";
                    sqlChangePropertyExceptions = " and id_product_attribute not in (" + excludedCombinationsStr + ")";
                }
            }

            
            string strIdShop = "";
            if (id_shop != "")
                strIdShop = " AND id_shop in (" + id_shop + ")";
            else
                strIdShop = "";

            string result = "";
            // The join lets shop rows be chosen by pa.id_product. The optional shop list and the
            // kept ids then narrow the WHERE.
            result += "DELETE pas.* FROM " + Settings.Default.strBDPrefix + "product_attribute_shop pas " +
                   "INNER JOIN " + Settings.Default.strBDPrefix + "product_attribute pa ON(pas.id_product_attribute = pa.id_product_attribute)" +
                   " WHERE(pa.id_product = '" + id_product + "'" + strIdShop + sqlExceptions + ");";

            // Base rows are removed only when no shop was given or ps_shopDAO.select() returns
            // exactly one row; otherwise only shop rows are deleted. The || skips the shop query
            // when id_shop is empty.
            ps_shopDAO ps_Shop = new ps_shopDAO();
            if (id_shop == "" || ps_Shop.select().Rows.Count == 1)
                result += "DELETE FROM `" + Settings.Default.strBDPrefix + "product_attribute` " +
                   "where `id_product`= '" + id_product + "'" + sqlChangePropertyExceptions + ";";
            return result;
        }

        /// <summary>
        /// Runs its statements itself. It deletes the combination's row for idShop, then deletes
        /// the base row too if no shop row of that combination remains. Each step opens and closes
        /// its own connection. An error shows a message box and skips the remaining steps.
        /// </summary>
        public void deletePorTienda(ps_product_attributeDTO obActualizar, string idShop)
        {
            try
            {
                abrirConexion(false);
                ejecutarConsulta("DELETE FROM `" + Settings.Default.strBDPrefix + "product_attribute_shop` " +
                                 "where `id_product_attribute`= '" + escapar(obActualizar.Id_product_attribute) + "' and `id_shop`= '" + escapar(idShop) + "';");
                cerrarConexion();

                abrirConexion(false);
                // This check must follow the delete above, since it decides whether any shop still
                // has the combination.
                DataTable dtResultado = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attribute_shop where `id_product_attribute`= '" + escapar(obActualizar.Id_product_attribute) + "';");
                cerrarConexion();

                if(dtResultado.Rows.Count == 0)
                {
                    abrirConexion(false);
                    ejecutarConsulta("DELETE FROM `" + Settings.Default.strBDPrefix + "product_attribute` " +
                                    "where `id_product_attribute`= '" + escapar(obActualizar.Id_product_attribute) + "';");
                    cerrarConexion();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes only the base row through Tools.EjecutaConsulta, leaving any shop rows in place.
        /// The int parameter keeps the id numeric in the SQL. Any exception is swallowed, so the
        /// caller gets no sign of failure.
        /// </summary>
        public void DeleteById(int id_product_attribute)
        {
            try
            {
                Tools.EjecutaConsulta("DELETE FROM " + Settings.Default.strBDPrefix + "product_attribute WHERE id_product_attribute = " + id_product_attribute + ";");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads a product's combinations for one or more shops, with id_shop as a comma-separated
        /// list placed in IN. The rows are mapped to ps_product_attributeDTO through
        /// Tools.ejecutaConsultaGenericoTabla. GROUP BY keeps one row per combination even when
        /// several shops match, so the pas columns come from one of the matching shop rows.
        /// </summary>
        public List<ps_product_attributeDTO> getAttributesbyProductAndShop(string id_product, string id_shop)
        {
            // Quantity and location are selected only when Tools.Prestashop18oSuperior() is false;
            // each fragment carries its own comma so the list stays valid either way.
            string location = Tools.Prestashop18oSuperior() ? "" : ", pa.location";
            string stockMovement = Tools.Prestashop18oSuperior() ? "" : "pa.quantity,";
            string query = "SELECT " + stockMovement + "pa.reference, pa.supplier_reference " + location + ", pa.ean13, pa.upc, pas.* from " + Settings.Default.strBDPrefix + "product_attribute pa " +
                "INNER JOIN " + Settings.Default.strBDPrefix + "product_attribute_shop pas " +
                "ON(pa.id_product_attribute = pas.id_product_attribute) WHERE pa.id_product = '" + id_product + "' and pas.id_shop in (" + id_shop + ") group by pa.id_product_attribute";
            return Tools.ejecutaConsultaGenericoTabla<ps_product_attributeDTO>(query);
        }
    }
}
