/*
 * Reads rows of the prefixed product_shop table and builds INSERT and UPDATE statements for it
 * without running them. The three select overloads and useAdvancedStockManagement each open a
 * connection through the Accesobd base, run one query and then close it, so no connection stays
 * open between calls. insert and update only put SQL text together from a ps_product_shopDTO,
 * write it to the log report through Tools.insertIntoLogReport and return it for the caller to
 * execute. Both take the redirect column name from Tools.Prestashop17oSuperior(), and update can
 * also write only the columns picked by a set of flags.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Every statement starts from Settings.Default.strBDPrefix followed by product_shop, so all
    /// SQL here targets the configured prefix and never a fixed table name.
    /// </summary>
    class ps_product_shopDAO : Accesobd
    {
        /// <summary>
        /// Returns every product_shop row, or null after showing the exception message in a message
        /// box. The finally block closes the connection on both paths, and it runs after the
        /// returned table has already been built.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_shop;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the rows for one product in every shop. strId is wrapped in quotes inside the
        /// SQL text, so it is compared as a string literal. Returns null after a message box if the
        /// query fails.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_shop WHERE id_product = '" + strId + "' ;", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Narrows the result to one product in one shop. strIdShop goes in without quotes, so it
        /// must already be numeric text. An empty string leaves "id_shop = ;", the query fails, and
        /// the catch returns null.
        /// </summary>
        public DataTable select(string strId, string strIdShop)
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_shop WHERE id_product = '" + strId + "' and id_shop = " + strIdShop + ";", true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Reads the single advanced_stock_management value for one product in one shop through
        /// Tools.ejecutaConsultaGenericoCampo&lt;string&gt;. Any exception is swallowed without a
        /// message box: the connection is closed and "0" is returned, so callers get the same text
        /// a row holding 0 would give.
        /// </summary>
        public string useAdvancedStockManagement(string strId, string strIdShop)
        {
            try
            {
                abrirConexion();
                return Tools.ejecutaConsultaGenericoCampo<string>("SELECT advanced_stock_management from " + Settings.Default.strBDPrefix + "product_shop WHERE id_product = '" + strId + "' and id_shop = " + strIdShop);
            }
            catch (Exception)
            {
                cerrarConexion();
                return "0";
            }
        }
        /// <summary>
        /// Builds one INSERT with 29 columns, every value wrapped in single quotes, and does not
        /// execute it.
        /// </summary>
        public string insert(ps_product_shopDTO obNuevo)
        {
            // Price, Wholesale_price and Additional_shipping_cost go through ToString() and then
            // have commas turned into dots, so a value printed as "12,5" under a decimal-comma
            // culture reaches SQL as '12.5'. The column list and the value list must stay in the
            // same order, so a new column needs its value at the same position.
            string result = "INSERT INTO `" + Settings.Default.strBDPrefix + "product_shop` " +
                                        "(`id_product`,`id_shop`,`id_category_default`,`id_tax_rules_group`," +
                                        "`on_sale`,`online_only`,`ecotax`,`minimal_quantity`,`price`,`wholesale_price`,`unity`," +
                                        "`unit_price_ratio`,`additional_shipping_cost`,`customizable`,`uploadable_files`,`text_fields`," +                                                "`active`,`redirect_type`,`id_product_redirected`,`available_for_order`,`available_date`,`condition`," +
                                      "`show_price`,`indexed`,`visibility`,`cache_default_attribute`,`advanced_stock_management`,`date_add`,`date_upd`) " +
                                        "VALUES(" +
                                        "'" + obNuevo.Id_product + "'," +
                                        "'" + obNuevo.Id_shop + "'," +
                                        "'" + obNuevo.Id_category_default + "'," +
                                        "'" + obNuevo.Id_tax_rules_group + "'," +
                                        "'" + obNuevo.On_sale + "'," +
                                        "'" + obNuevo.Online_only + "'," +
                                        "'" + obNuevo.Ecotax + "'," +
                                        "'" + obNuevo.Minimal_quantity + "'," +
                                        "'" + obNuevo.Price.ToString().Replace(',','.') + "'," +
                                        "'" + obNuevo.Wholesale_price.ToString().Replace(',', '.') + "'," +
                                        "'" + obNuevo.Unity + "'," +
                                        "'" + obNuevo.Unit_price_ratio + "'," +
                                        "'" + obNuevo.Additional_shipping_cost.ToString().Replace(',', '.') + "'," +
                                        "'" + obNuevo.Customizable + "'," +
                                        "'" + obNuevo.Uploadable_files + "'," +
                                        "'" + obNuevo.Text_fields + "'," +
                                        "'" + obNuevo.Active + "'," +
                                        "'" + obNuevo.Redirect_type + "'," +
                                        "'" + obNuevo.Id_product_redirected + "'," +
                                        "'" + obNuevo.Available_for_order + "'," +
                                        "'" + obNuevo.Available_date + "'," +
                                        "'" + obNuevo.Condition + "'," +
                                        "'" + obNuevo.Show_price + "'," +
                                        "'" + obNuevo.Indexed + "'," +
                                        "'" + obNuevo.Visibility + "'," +
                                        "'" + obNuevo.Cache_default_attribute + "'," +
                                        "'" + obNuevo.Advanced_stock_management + "'," +
                                        "'" + obNuevo.Date_add + "'," +
                                        "'" + obNuevo.Date_upd + "');";
            // When Tools.Prestashop17oSuperior() is true the whole statement is rebuilt. The only
            // difference is the column id_type_redirected in place of id_product_redirected, and
            // it still receives obNuevo.Id_product_redirected. Any change to one copy has to be
            // made to the other as well.
            if (ValvaVan.View.Tools.Prestashop17oSuperior())
            {
                result = "INSERT INTO `" + Settings.Default.strBDPrefix + "product_shop` " +
                                        "(`id_product`,`id_shop`,`id_category_default`,`id_tax_rules_group`," +
                                        "`on_sale`,`online_only`,`ecotax`,`minimal_quantity`,`price`,`wholesale_price`,`unity`," +
                                        "`unit_price_ratio`,`additional_shipping_cost`,`customizable`,`uploadable_files`,`text_fields`," +
                                      "`active`,`redirect_type`,`id_type_redirected`,`available_for_order`,`available_date`,`condition`," +
                                      "`show_price`,`indexed`,`visibility`,`cache_default_attribute`,`advanced_stock_management`,`date_add`,`date_upd`) " +
                                        "VALUES(" +
                                        "'" + obNuevo.Id_product + "'," +
                                        "'" + obNuevo.Id_shop + "'," +
                                        "'" + obNuevo.Id_category_default + "'," +
                                        "'" + obNuevo.Id_tax_rules_group + "'," +
                                        "'" + obNuevo.On_sale + "'," +
                                        "'" + obNuevo.Online_only + "'," +
                                        "'" + obNuevo.Ecotax + "'," +
                                        "'" + obNuevo.Minimal_quantity + "'," +
                                        "'" + obNuevo.Price.ToString().Replace(',', '.') + "'," +
                                        "'" + obNuevo.Wholesale_price.ToString().Replace(',', '.') + "'," +
                                        "'" + obNuevo.Unity + "'," +
                                        "'" + obNuevo.Unit_price_ratio + "'," +
                                        "'" + obNuevo.Additional_shipping_cost.ToString().Replace(',', '.') + "'," +
                                        "'" + obNuevo.Customizable + "'," +
                                        "'" + obNuevo.Uploadable_files + "'," +
                                        "'" + obNuevo.Text_fields + "'," +
                                        "'" + obNuevo.Active + "'," +
                                        "'" + obNuevo.Redirect_type + "'," +
                                        "'" + obNuevo.Id_product_redirected + "'," +
                                        "'" + obNuevo.Available_for_order + "'," +
                                        "'" + obNuevo.Available_date + "'," +
                                        "'" + obNuevo.Condition + "'," +
                                        "'" + obNuevo.Show_price + "'," +
                                        "'" + obNuevo.Indexed + "'," +
                                        "'" + obNuevo.Visibility + "'," +
                                        "'" + obNuevo.Cache_default_attribute + "'," +
                                        "'" + obNuevo.Advanced_stock_management + "'," +
                                        "'" + obNuevo.Date_add + "'," +
                                        "'" + obNuevo.Date_upd + "');";
            }

            // The chosen statement is written to the log report under "ps_product_shopDAO/insert"
            // before it is returned, so every built insert leaves a log entry even if the caller
            // never runs it.
            ValvaVan.View.Tools.insertIntoLogReport(result, "ps_product_shopDAO/insert");
            return result;
}

        /// <summary>
        /// Builds an UPDATE for one product/shop row. With allShops false, every non-key column is
        /// written. With allShops true, the SET list holds the columns whose flags are set plus a
        /// fixed group that is always written. Every flag defaults to false.
        /// </summary>
        public string update(ps_product_shopDTO obActualizar, bool allShops = false, bool chMultitiendaActivado = false, bool chMultitiendaRebajas = false, bool chVisibleEn = false,
            bool chDisponibleCompra = false, bool chSoloEnInternet = false, bool chMostrarPrecio = false, bool chPrecioCoste = false, bool chPrecioSinIva = false, bool chPrecioConIva = false,
            bool chPrecioUnitario = false, bool chImpuesto = false, bool chCategorias = false, bool chCategoriaDefecto = false)
        {
            string result;
            // redid holds the redirect column name, chosen the same way as in insert. Both
            // branches use it, so they always agree on that column.
            string redid = "id_product_redirected";
            if (ValvaVan.View.Tools.Prestashop17oSuperior())
            {
                redid = "id_type_redirected";
            }
            // Full update: all 27 non-key columns are set, and the WHERE clause matches id_product
            // and id_shop together, so only that product's row in that shop is targeted.
            if (!allShops)
            {
                result = "Update `" + Settings.Default.strBDPrefix + "product_shop` set " +
                    "`id_category_default`='" + obActualizar.Id_category_default + "', " +
                    "`id_tax_rules_group`='" + obActualizar.Id_tax_rules_group + "', " +
                    "`on_sale`='" + obActualizar.On_sale + "', " +
                    "`online_only`='" + obActualizar.Online_only + "', " +
                    "`ecotax`='" + obActualizar.Ecotax + "', " +
                    "`minimal_quantity`='" + obActualizar.Minimal_quantity + "', " +
                    "`price`='" + obActualizar.Price.ToString().Replace(',', '.') + "', " +
                    "`wholesale_price`='" + obActualizar.Wholesale_price.ToString().Replace(',', '.') + "', " +
                    "`unity`='" + obActualizar.Unity + "', " +
                    "`unit_price_ratio`='" + obActualizar.Unit_price_ratio + "', " +
                    "`additional_shipping_cost`='" + obActualizar.Additional_shipping_cost.ToString().Replace(',', '.') + "', " +
                    "`customizable`='" + obActualizar.Customizable + "', " +
                    "`uploadable_files`='" + obActualizar.Uploadable_files + "', " +
                    "`text_fields`='" + obActualizar.Text_fields + "', " +
                    "`active`='" + obActualizar.Active + "', " +
                    "`redirect_type`='" + obActualizar.Redirect_type + "', " +
                    "`" + redid + "`='" + obActualizar.Id_product_redirected + "', " +
                    "`available_for_order`='" + obActualizar.Available_for_order + "', " +
                    "`available_date`='" + obActualizar.Available_date + "', " +
                    "`condition`='" + obActualizar.Condition + "', " +
                    "`show_price`='" + obActualizar.Show_price + "', " +
                    "`indexed`='" + obActualizar.Indexed + "', " +
                    "`visibility`='" + obActualizar.Visibility + "', " +
                    "`cache_default_attribute`='" + obActualizar.Cache_default_attribute + "', " +
                    "`advanced_stock_management`='" + obActualizar.Advanced_stock_management + "', " +
                    "`date_add`='" + obActualizar.Date_add + "', " +
                    "`date_upd`='" + obActualizar.Date_upd + "'  where `id_product`= '" + obActualizar.Id_product + "' and `id_shop`='" + obActualizar.Id_shop + "' ;";
            }
            else
            {
                // With no flag set there is nothing to write. Instead of an UPDATE the method
                // returns a SELECT on product_lang whose WHERE 1 = 0 matches no row, so the caller
                // can run it like any other statement and nothing changes. This early return also
                // skips the log report. chDisponibleCompra and chPrecioConIva only take part in
                // this test; no column below depends on them.
                if (!chMultitiendaActivado && !chMultitiendaRebajas && !chVisibleEn && !chDisponibleCompra && !chSoloEnInternet && !chMostrarPrecio && !chPrecioCoste && !chPrecioSinIva && !chPrecioConIva && !chPrecioUnitario && !chImpuesto && !chCategorias && !chCategoriaDefecto)
                {
                    return "select * from `" + Settings.Default.strBDPrefix + "product_lang` where 1 = 0";
                }
                else
                {
                    // "set" is followed directly by a backtick with no space, which SQL reads as
                    // the start of the next token. Each flagged fragment ends in a comma. The
                    // fixed fragments after them keep the list well formed whichever flags are
                    // off, because the last item, date_upd, never ends in a comma.
                    result = "Update `" + Settings.Default.strBDPrefix + "product_shop` set";
                    if (chCategoriaDefecto)
                    {
                        result = result + "`id_category_default`='" + obActualizar.Id_category_default + "',";
                    }
                    if (chImpuesto)
                    {
                        result = result + "`id_tax_rules_group`='" + obActualizar.Id_tax_rules_group + "',";
                    }
                    if (chMultitiendaRebajas)
                    {
                        result = result + "`on_sale`='" + obActualizar.On_sale + "',";
                    }
                    if (chSoloEnInternet)
                    {
                        result = result + "`online_only`='" + obActualizar.Online_only + "',";
                    }

                    // ecotax and minimal_quantity are written in this branch whatever the flags
                    // say.
                    result = result + "`ecotax`='" + obActualizar.Ecotax + "', `minimal_quantity`='" + obActualizar.Minimal_quantity + "',";

                    // The price column is written only under chPrecioSinIva, with a decimal comma
                    // turned into a dot like the other money values.
                    if (chPrecioSinIva)
                    {
                        result = result + "`price`='" + obActualizar.Price.ToString().Replace(',', '.') + "',";
                    }

                    if (chPrecioCoste)
                    {
                        result = result + "`wholesale_price`='" + obActualizar.Wholesale_price.ToString().Replace(',', '.') + "',";
                    }

                    if (chPrecioUnitario)
                    {
                        result = result + "`unity`='" + obActualizar.Unity + "', ";
                    }

                    // These five pricing and customization columns are written in this branch
                    // regardless of flags.
                    result = result + "`unit_price_ratio`='" + obActualizar.Unit_price_ratio + "', " +
                    "`additional_shipping_cost`='" + obActualizar.Additional_shipping_cost.ToString().Replace(',', '.') + "', " +
                    "`customizable`='" + obActualizar.Customizable + "', " +
                    "`uploadable_files`='" + obActualizar.Uploadable_files + "', " +
                    "`text_fields`='" + obActualizar.Text_fields + "',";

                    // active is written only when chMultitiendaActivado is set.
                    if (chMultitiendaActivado)
                    {
                        result = result + "`active`='" + obActualizar.Active + "', ";
                    }

                    // The redirect, availability and condition columns are always written here,
                    // and the redirect column name comes from redid.
                    result = result + "`redirect_type`='" + obActualizar.Redirect_type + "', " +
                    "`" + redid + "`='" + obActualizar.Id_product_redirected + "', " +
                    "`available_for_order`='" + obActualizar.Available_for_order + "', " +
                    "`available_date`='" + obActualizar.Available_date + "', " +
                    "`condition`='" + obActualizar.Condition + "',";

                    // show_price depends on chMostrarPrecio, indexed is always written, and
                    // visibility depends on chVisibleEn.
                    if (chMostrarPrecio)
                    {
                        result = result + "`show_price`='" + obActualizar.Show_price + "', ";
                    }
                    result = result + "`indexed`='" + obActualizar.Indexed + "', ";

                    if (chVisibleEn)
                    {
                        result = result + "`visibility`='" + obActualizar.Visibility + "', ";
                    }
                    // This tail is always present and closes the list without a trailing comma.
                    // Example: with only chImpuesto set, the SET list holds id_tax_rules_group,
                    // ecotax, minimal_quantity, the five fixed pricing and customization columns,
                    // the redirect and availability group, indexed and this tail. The WHERE clause
                    // still names obActualizar.Id_shop, so one call updates one shop's row; the
                    // flags choose columns, not shops.
                    result = result + "`cache_default_attribute`='" + obActualizar.Cache_default_attribute + "', " +
                    "`advanced_stock_management`='" + obActualizar.Advanced_stock_management + "', " +
                    "`date_add`='" + obActualizar.Date_add + "', " +
                    "`date_upd`='" + obActualizar.Date_upd + "'  where `id_product`= '" + obActualizar.Id_product +"' and `id_shop`='" + obActualizar.Id_shop + "' ;";

                }
            }
            // Both UPDATE forms are logged under "ps_product_shopDAO/update" before they are
            // returned; the empty SELECT returned earlier is not logged.
            ValvaVan.View.Tools.insertIntoLogReport(result, "ps_product_shopDAO/update");
            return result;
        }
    }
}
