/*
 * Reads and writes discount rules in the cart_rule table and its cart_rule_lang and
 * cart_rule_product_rule tables, all named with the prefix from
 * Properties.Settings.Default.strBDPrefix. Most query methods follow one pattern: call the
 * inherited abrirConexion, run the SQL through ejecutarConsulta, ejecutarComando or the generic
 * Tools helpers, show any exception in a MessageBox, and return null, an empty list or zero. The
 * insert, update and delete builders only return SQL text for a caller to run. creaDescuento is
 * the method that runs insert itself, inside a transaction, and then adds one cart_rule_lang row
 * per language.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ValvaVan.AppResources.Operations;
using ValvaVan.Model;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;
using ValvaVan.ViewModel;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Takes its connection, query, command and transaction calls from Accesobd. The methods that
    /// open a connection call cerrarConexion in finally, so the close runs whether the statement
    /// returned or threw.
    /// </summary>
    internal class ps_cart_ruleDAO : Accesobd
    {
        /// <summary>
        /// This holds the prefix as read when the object is built. Only selectProductRestriction's
        /// column list uses it; every other method reads the setting again on each call.
        /// </summary>
        string ps_ = Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// A null input returns null without calling EscapeString. In C#, concatenating null gives
        /// an empty string, so a null field becomes '' in the SQL. Other strings get backslashes
        /// before quotes and backslashes, so the value stays inside the single quotes it is wrapped
        /// in.
        /// </summary>
        internal static string escapar(string valor)
        {
            return valor == null ? null : global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Returns every cart_rule row as a DataTable.
        /// </summary>
        public DataTable select()
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule;",true);
            }
            catch (System.Exception ex)
            {
                // A null return means the query failed and the message has already been shown, so
                // callers must check for null before reading rows.
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }

        }
        /// <summary>
        /// The id is compared as a quoted literal. MySQL converts it when it is compared with a
        /// numeric id column.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule WHERE id_cart_rule = '" + escapar(strId) + "' ;",true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }

        }
        /// <summary>
        /// Despite the parameter name, this matches on the rule's code, not its id. BETWEEN
        /// includes both ends, so a rule whose date_to equals dtmHoy still matches.
        /// </summary>
        public DataTable selectDate(string strId, System.DateTime dtmHoy)
        {
            try
            {
                abrirConexion(false, false);
                string strConsulta = "SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule WHERE code = '" + escapar(strId) + "' AND ('" + CTime.toMysqlDateTime(dtmHoy) + "' BETWEEN `date_from` AND `date_to`) ;";

                return ejecutarConsulta(strConsulta,true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }

        }
        /// <summary>
        /// Filters by code and by a date window that includes dtmHoy, like selectDate, but returns
        /// typed DTOs with the name from the configured language. Because of the INNER JOIN, a rule
        /// with no cart_rule_lang row in that language is left out. On error it returns an empty
        /// list, not null.
        /// </summary>
        public List<ps_cart_ruleDTO> select_by_Date(string strId, System.DateTime dtmHoy)
        {
            try
            { 
                abrirConexion(false, false);
                return Tools.ejecutaConsultaGenericoTabla<ps_cart_ruleDTO>("SELECT A.*, B.`name` from " + Properties.Settings.Default.strBDPrefix + "cart_rule as A INNER JOIN "
                    + Properties.Settings.Default.strBDPrefix + "cart_rule_lang as B ON(A.id_cart_rule = B.id_cart_rule AND B.id_lang = '" + Properties.Settings.Default.strIdLang
                    +"') WHERE A.`code` = '" + escapar(strId) + "' AND('" + CTime.toMysqlDateTime(dtmHoy) + "' BETWEEN A.`date_from` AND A.`date_to`)"
                   );
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return new List<ps_cart_ruleDTO>();
            }
            finally { base.cerrarConexion(); }

        }
        /// <summary>
        /// Same query as select_by_Date, but it filters on id_cart_rule instead of code.
        /// </summary>
        public List<ps_cart_ruleDTO> select_by_Dateby_ID_CART_RULE(string strId, System.DateTime dtmHoy)
        {
            try
            {
                abrirConexion(false, false);
                string strConsulta = "SELECT A.*, B.`name` from " + Properties.Settings.Default.strBDPrefix + "cart_rule as A INNER JOIN "
                    + Properties.Settings.Default.strBDPrefix + "cart_rule_lang as B ON(A.id_cart_rule = B.id_cart_rule AND B.id_lang = '" + Properties.Settings.Default.strIdLang
                    +"') WHERE A.`id_cart_rule` = '" + escapar(strId) + "' AND('" + CTime.toMysqlDateTime(dtmHoy) + "' BETWEEN A.`date_from` AND A.`date_to`)";

                return Tools.ejecutaConsultaGenericoTabla<ps_cart_ruleDTO>(strConsulta);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return new List<ps_cart_ruleDTO>();
            }
            finally { base.cerrarConexion(); }

        }
        /// <summary>
        /// Matches on code with no date check. The LEFT JOIN keeps rules that have no name row in
        /// the configured language; their name column comes back NULL.
        /// </summary>
        public List<ps_cart_ruleDTO> select_without_Date(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return Tools.ejecutaConsultaGenericoTabla<ps_cart_ruleDTO>("SELECT A.*, B.`name` from " + Properties.Settings.Default.strBDPrefix + "cart_rule as A LEFT JOIN "
                    + Properties.Settings.Default.strBDPrefix + "cart_rule_lang as B ON(A.id_cart_rule = B.id_cart_rule AND B.id_lang = '" + Properties.Settings.Default.strIdLang
                    +"') WHERE A.`code` = '" + escapar(strId) + "'");


            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return new List<ps_cart_ruleDTO>();
            }
            finally { base.cerrarConexion(); }

        }
        /// <summary>
        /// Looks up by id_cart_rule with no date check. Unlike select_without_Date, it uses an
        /// INNER JOIN, so a rule with no name in the configured language returns an empty list.
        /// </summary>
        public List<ps_cart_ruleDTO> select_without_Date_by_ID_CART_RULE(string strId)
        {
            try
            {
                abrirConexion(false, false);
                string strConsulta = "SELECT A.*, B.`name` from " + Properties.Settings.Default.strBDPrefix + "cart_rule as A INNER JOIN "
                    + Properties.Settings.Default.strBDPrefix + "cart_rule_lang as B ON(A.id_cart_rule = B.id_cart_rule AND B.id_lang = '" + Properties.Settings.Default.strIdLang
                    +"') WHERE A.`id_cart_rule` = '" + escapar(strId) + "'";
                return Tools.ejecutaConsultaGenericoTabla<ps_cart_ruleDTO>(strConsulta);

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return new List<ps_cart_ruleDTO>();
            }
            finally { base.cerrarConexion(); }

        }
        /// <summary>
        /// Returns the product restrictions of one cart rule, with one row per restricted item id.
        /// For example, a group with quantity 2 holding one rule with three item ids gives three
        /// rows, each repeating the group and rule columns.
        /// </summary>
        public DataTable selectProductRestriction(string strId)
        {
            try
            {
                abrirConexion(false,false);
                // Each column is qualified with its backticked, prefixed table name, so the
                // same-named columns from the joined tables can be told apart in SQL.
                string camposTablas1 = "`"+ ps_ + "cart_rule_product_rule`.id_product_rule"                 +
                ",`"+ ps_ + "cart_rule_product_rule`.id_product_rule_group"                                 +
                ",`"+ ps_ + "cart_rule_product_rule`.type"                                                  +
                ",`"+ ps_ + "cart_rule_product_rule_group`.id_product_rule_group"                           +
                ",`"+ ps_ + "cart_rule_product_rule_group`.id_cart_rule"                                    +
                ",`"+ ps_ + "cart_rule_product_rule_group`.quantity"                                        +
                ",`"+ ps_ + "cart_rule_product_rule_value`.id_product_rule"                                 +
                ",`"+ ps_ + "cart_rule_product_rule_value`.id_item "                                        ;
                // The unqualified id_cart_rule in the WHERE clause exists only in the group table.
                // Rows whose LEFT JOIN found no group have NULL there and are filtered out. The
                // closing backtick ends the identifier, so LEFT JOIN can follow it with no space.
                string strConsulta = "SELECT " + camposTablas1 + " FROM `"
                                        +Properties.Settings.Default.strBDPrefix+"cart_rule_product_rule` LEFT JOIN "                +
                                        " `"+Properties.Settings.Default.strBDPrefix+"cart_rule_product_rule_group` ON "            +
                                        " `"+Properties.Settings.Default.strBDPrefix+"cart_rule_product_rule_group`.`id_product_rule_group` = "+
                                        " `"+Properties.Settings.Default.strBDPrefix+"cart_rule_product_rule`.`id_product_rule_group`"          +
                                        "LEFT JOIN "                    +
                                        " `"+Properties.Settings.Default.strBDPrefix+"cart_rule_product_rule_value` ON "            +
                                        " `"+Properties.Settings.Default.strBDPrefix+"cart_rule_product_rule`.`id_product_rule` = "+
                                        " `"+Properties.Settings.Default.strBDPrefix+"cart_rule_product_rule_value`.`id_product_rule`"         +
                                        " WHERE id_cart_rule = '" + escapar(strId) + "';";

                return ejecutarConsulta(strConsulta,true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }
        }
        /// <summary>
        /// Adds the DTO's Quantity to quantity and always adds exactly one to quantity_per_user.
        /// For example, quantity 3 and Quantity "2" give 5, and quantity_per_user goes up by 1.
        /// MySQL converts the quoted '2' to a number for the addition. Returns ejecutarComando's
        /// result, or 0 after an error.
        /// </summary>
        public int addQuantity(ps_cart_ruleDTO obActualizar)
        {
            try
            {
                abrirConexion(false,false);
                string strConsulta = "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule` set `quantity`=`quantity`+'" + obActualizar.Quantity + "', `quantity_per_user` = `quantity_per_user` + 1  where `id_cart_rule`= '" + obActualizar.Id_cart_rule + "';";

                return ejecutarComando(strConsulta,true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
            finally { base.cerrarConexion(); }

        }
        public int addAmount(ps_cart_ruleDTO obActualizar)
        {
            try
            {
                abrirConexion(false,false);
                // Subtracts the DTO's amount: the "*-1" binds before the "+". For example, a
                // stored 10.00 and Reduction_amount "2,50" become 10.00 + 2.50*-1 = 7.50.
                // Replacing the comma with a dot turns a comma-decimal string into a valid SQL
                // number.
                string strConsulta = "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule` set `reduction_amount`=`reduction_amount`+" + obActualizar.Reduction_amount.ToString().Replace(",", ".") + "*-1  where `id_cart_rule`= '" + obActualizar.Id_cart_rule + "';";

                return ejecutarComando(strConsulta,true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
            finally { base.cerrarConexion(); }

        }

        /// <summary>
        /// Calls iniciarTransaccion after opening the connection, so the rule and its language rows
        /// commit together or roll back together. Any exception rolls back and shows a message, and
        /// nothing is returned. Check descuento.Id_cart_rule afterwards, because it may already be
        /// set even when the transaction was rolled back.
        /// </summary>
        public void creaDescuento(ps_cart_ruleDTO descuento)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // insert also writes a log entry through ps_idx_logDAO before this statement runs.
                string query = insert(descuento);

                // The int returned by ejecutarComando is stored as the rule id, and every language
                // row below is linked to that value.
                descuento.Id_cart_rule = ejecutarComando(query, true).ToString();

                // Every row of the lang table is loaded, so the rule gets one name row per
                // language, all with the same Name.
                List<ps_langDTO> langs = Tools.ejecutaConsultaGenericoTabla<ps_langDTO>("select * from " + Properties.Settings.Default.strBDPrefix + "lang");

                foreach (var lang in langs)
                {
                    query = new ps_cart_rule_langDAO().insert(new ps_cart_rule_langDTO
                    {
                        Id_cart_rule = descuento.Id_cart_rule,
                        Id_lang = lang.Id_lang,
                        Name = descuento.Name
                    });

                    ejecutarComando(query, true);
                }
                // The commit runs only after all language rows are inserted. A failure in any of
                // them rolls back the cart_rule insert too.
                aceptarTransaccion();
            }
            catch (System.Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
            }
            finally
            { cerrarConexion(); }
        }
        #region INSERT-DELETE-UPDATE

        /// <summary>
        /// Builds an INSERT for 31 columns, listed in the same order as the VALUES. id_cart_rule is
        /// left out, so the database must supply it. The statement is logged under the configured
        /// employee id, with "new coupon", every time this is called, even if the caller never runs
        /// it.
        /// </summary>
        public string insert(ps_cart_ruleDTO obNuevo)
        {
            ps_idx_logDAO log = new ps_idx_logDAO();
            string strConsulta = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "cart_rule` (`id_customer`,`date_from`,`date_to`,`description`,`quantity`,`quantity_per_user`,`priority`,`partial_use`,`code`,`minimum_amount`,`minimum_amount_tax`,`minimum_amount_currency`,`minimum_amount_shipping`,`country_restriction`,`carrier_restriction`,`group_restriction`,`cart_rule_restriction`,`product_restriction`,`shop_restriction`,`free_shipping`,`reduction_percent`,`reduction_amount`,`reduction_tax`,`reduction_currency`,`reduction_product`,`gift_product`,`gift_product_attribute`,`highlight`,`active`,`date_add`,`date_upd`) VALUES('" + escapar(obNuevo.Id_customer) + "','" + escapar(obNuevo.Date_from) + "','" + escapar(obNuevo.Date_to) + "','" + escapar(obNuevo.Description) + "','" + escapar(obNuevo.Quantity) + "','" + escapar(obNuevo.Quantity_per_user) + "','" + escapar(obNuevo.Priority) + "','" + escapar(obNuevo.Partial_use) + "','" + escapar(obNuevo.Code) + "','" + escapar(obNuevo.Minimum_amount) + "','" + escapar(obNuevo.Minimum_amount_tax) + "','" + escapar(obNuevo.Minimum_amount_currency) + "','" + escapar(obNuevo.Minimum_amount_shipping) + "','" + escapar(obNuevo.Country_restriction) + "','" + escapar(obNuevo.Carrier_restriction) + "','" + escapar(obNuevo.Group_restriction) + "','" + escapar(obNuevo.Cart_rule_restriction) + "','" + escapar(obNuevo.Product_restriction) + "','" + escapar(obNuevo.Shop_restriction) + "','" + escapar(obNuevo.Free_shipping) + "','" + escapar(obNuevo.Reduction_percent) + "','" + escapar(obNuevo.Reduction_amount) + "','" + escapar(obNuevo.Reduction_tax) + "','" + escapar(obNuevo.Reduction_currency) + "','" + escapar(obNuevo.Reduction_product) + "','" + escapar(obNuevo.Gift_product) + "','" + escapar(obNuevo.Gift_product_attribute) + "','" + escapar(obNuevo.Highlight) + "','" + escapar(obNuevo.Active) + "','" + escapar(obNuevo.Date_add) + "','" + escapar(obNuevo.Date_upd) + "');";
            log.insert(Properties.Settings.Default.strIdEmpleado, "0", strConsulta, "new coupon");
            return strConsulta;
        }

        /// <summary>
        /// Builds the same statement as insert, but it is static and writes no log entry. If you
        /// add a column, add it to both methods in matching positions.
        /// </summary>
        public static string insert2(ps_cart_ruleDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "cart_rule` (`id_customer`,`date_from`,`date_to`,`description`,`quantity`,`quantity_per_user`,`priority`,`partial_use`,`code`,`minimum_amount`,`minimum_amount_tax`,`minimum_amount_currency`,`minimum_amount_shipping`,`country_restriction`,`carrier_restriction`,`group_restriction`,`cart_rule_restriction`,`product_restriction`,`shop_restriction`,`free_shipping`,`reduction_percent`,`reduction_amount`,`reduction_tax`,`reduction_currency`,`reduction_product`,`gift_product`,`gift_product_attribute`,`highlight`,`active`,`date_add`,`date_upd`) VALUES('" + escapar(obNuevo.Id_customer) + "','" + escapar(obNuevo.Date_from) + "','" + escapar(obNuevo.Date_to) + "','" + escapar(obNuevo.Description) + "','" + escapar(obNuevo.Quantity) + "','" + escapar(obNuevo.Quantity_per_user) + "','" + escapar(obNuevo.Priority) + "','" + escapar(obNuevo.Partial_use) + "','" + escapar(obNuevo.Code) + "','" + escapar(obNuevo.Minimum_amount) + "','" + escapar(obNuevo.Minimum_amount_tax) + "','" + escapar(obNuevo.Minimum_amount_currency) + "','" + escapar(obNuevo.Minimum_amount_shipping) + "','" + escapar(obNuevo.Country_restriction) + "','" + escapar(obNuevo.Carrier_restriction) + "','" + escapar(obNuevo.Group_restriction) + "','" + escapar(obNuevo.Cart_rule_restriction) + "','" + escapar(obNuevo.Product_restriction) + "','" + escapar(obNuevo.Shop_restriction) + "','" + escapar(obNuevo.Free_shipping) + "','" + escapar(obNuevo.Reduction_percent) + "','" + escapar(obNuevo.Reduction_amount) + "','" + escapar(obNuevo.Reduction_tax) + "','" + escapar(obNuevo.Reduction_currency) + "','" + escapar(obNuevo.Reduction_product) + "','" + escapar(obNuevo.Gift_product) + "','" + escapar(obNuevo.Gift_product_attribute) + "','" + escapar(obNuevo.Highlight) + "','" + escapar(obNuevo.Active) + "','" + escapar(obNuevo.Date_add) + "','" + escapar(obNuevo.Date_upd) + "');";
        }
        /// <summary>
        /// Overwrites all 31 columns of the row with this id_cart_rule. minimum_amount,
        /// minimum_amount_shipping, reduction_percent and reduction_amount get comma-to-dot
        /// conversion first. Because Replace runs before escapar, a null in any of those four
        /// throws NullReferenceException.
        /// </summary>
        public string update(ps_cart_ruleDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule` set `id_customer`='" + escapar(obActualizar.Id_customer) + "', `date_from`='" + escapar(obActualizar.Date_from) + "', `date_to`='" + escapar(obActualizar.Date_to) + "', `description`='" + escapar(obActualizar.Description) + "', `quantity`='" + escapar(obActualizar.Quantity) + "', `quantity_per_user`='" + escapar(obActualizar.Quantity_per_user) + "', `priority`='" + escapar(obActualizar.Priority) + "', `partial_use`='" + escapar(obActualizar.Partial_use) + "', `code`='" + escapar(obActualizar.Code) + "', `minimum_amount`='" + escapar(obActualizar.Minimum_amount.Replace(',','.')) + "', `minimum_amount_tax`='" + escapar(obActualizar.Minimum_amount_tax) + "', `minimum_amount_currency`='" + escapar(obActualizar.Minimum_amount_currency) + "', `minimum_amount_shipping`='" + escapar(obActualizar.Minimum_amount_shipping.Replace(',', '.')) + "', `country_restriction`='" + escapar(obActualizar.Country_restriction) + "', `carrier_restriction`='" + escapar(obActualizar.Carrier_restriction) + "', `group_restriction`='" + escapar(obActualizar.Group_restriction) + "', `cart_rule_restriction`='" + escapar(obActualizar.Cart_rule_restriction) + "', `product_restriction`='" + escapar(obActualizar.Product_restriction) + "', `shop_restriction`='" + escapar(obActualizar.Shop_restriction) + "', `free_shipping`='" + escapar(obActualizar.Free_shipping) + "', `reduction_percent`='" + escapar(obActualizar.Reduction_percent.Replace(',', '.')) + "', `reduction_amount`='" + escapar(obActualizar.Reduction_amount.Replace(',', '.')) + "', `reduction_tax`='" + escapar(obActualizar.Reduction_tax) + "', `reduction_currency`='" + escapar(obActualizar.Reduction_currency) + "', `reduction_product`='" + escapar(obActualizar.Reduction_product) + "', `gift_product`='" + escapar(obActualizar.Gift_product) + "', `gift_product_attribute`='" + escapar(obActualizar.Gift_product_attribute) + "', `highlight`='" + escapar(obActualizar.Highlight) + "', `active`='" + escapar(obActualizar.Active) + "', `date_add`='" + escapar(obActualizar.Date_add) + "', `date_upd`='" + escapar(obActualizar.Date_upd) + "'  where `id_cart_rule`= '" + escapar(obActualizar.Id_cart_rule) + "';";
        }
        /// <summary>
        /// Sets reduction_amount to an absolute value, unlike addAmount, which subtracts from the
        /// stored amount. A null Reduction_amount throws in Replace.
        /// </summary>
        public string updateAmount(ps_cart_ruleDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule` set `reduction_amount`='" + obActualizar.Reduction_amount.Replace(',', '.') + "'  where `id_cart_rule`= '" + obActualizar.Id_cart_rule + "';";
        }
        /// <summary>
        /// Sets quantity to the DTO value; it does not add to it as addQuantity does.
        /// </summary>
        public string updateQuantity(ps_cart_ruleDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule` set `quantity`='" + obActualizar.Quantity + "'  where `id_cart_rule`= '" + obActualizar.Id_cart_rule + "';";
        }
        /// <summary>
        /// Adds one to quantity for a single id.
        /// </summary>
        public string updateSumaUnoQuantity(string id_cart_rule)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule` set `quantity`=`quantity`+1  where `id_cart_rule`= '" + escapar(id_cart_rule) + "';";
        }
        /// <summary>
        /// Subtracts one from quantity and matches by code, so every row sharing that code is
        /// decremented.
        /// </summary>
        public string updateRestaUnoQuantity(string code)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule` set `quantity`=`quantity`-1  where `code`= '" + escapar(code) + "';";
        }
        public string deleteFreeShipping(string id_cart)
        {
            // Deletes the rule whose code is 'BO_ORDER_' followed by the escaped id_cart. For
            // example, id_cart "15" deletes code 'BO_ORDER_15'.
            return "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "cart_rule` WHERE code =  'BO_ORDER_" + escapar(id_cart) + "';";
        }

        /// <summary>
        /// This static overload differs from the instance updateQuantity by parameter type. It
        /// returns null for a null or empty id, so callers must skip running the result in that
        /// case.
        /// </summary>
        public static string updateQuantity(string idCartRule)
        {
            if (!string.IsNullOrEmpty(idCartRule))
            {
                return "UPDATE `" + Properties.Settings.Default.strBDPrefix + "cart_rule` SET `quantity` = `quantity` + 1 WHERE id_cart_rule = '" + escapar(idCartRule) + "';";
            }

            return null;
        }
        #endregion

        #region VALES DE COMPRA
        /// <summary>
        /// Coge todos los vales asociados entre las fechas indicadas, insensible al huso horario
        /// </summary>
        public List<ps_cart_ruleDTO> dameVales(System.DateTime inicio, System.DateTime fin, string id_customer = "")
        {
            // Returns null after an error, not an empty list.
            try
            {
                ps_employeeDAO ps_employeeDAO = new ps_employeeDAO();

                string id_lang = Properties.Settings.Default.strIdLang;

                abrirConexion(false,false);
                // Aliases the language name as description and formats the dates as dd/mm/yyyy
                // text. It keeps rules whose date_to falls on or between the two dates. An empty
                // id_customer applies no customer filter. The default TPV customer also matches
                // rules with id_customer 0, and any other customer must match exactly. Results
                // come newest id first.
                return Tools.ejecutaConsultaGenericoTabla<ps_cart_ruleDTO>("SELECT a.id_cart_rule, " +
                    " b.name as description, " +
                    " DATE_FORMAT(a.date_to,'%d/%m/%Y') as date_to, " +
                    " a.quantity, " +
                    " a.code," +
                    " a.reduction_amount,a.reduction_percent," +
                    " DATE_FORMAT(a.date_from,'%d/%m/%Y') as date_from, " +
                    " a.active," +
                    " '" + Properties.Settings.Default.strCurrencySymbol + "' as currency_symbol" +
                    " FROM " + Properties.Settings.Default.strBDPrefix + "cart_rule a" +
                    " LEFT JOIN " + Properties.Settings.Default.strBDPrefix + "cart_rule_lang b ON(b.id_cart_rule = a.id_cart_rule AND b.id_lang = " + id_lang + ")" +
                    " WHERE (a.date_to >= '" + CTime.toMysqlDate(inicio) + "' AND a.date_to <= '" + CTime.toMysqlDate(fin) + "')"
                    + (!string.IsNullOrEmpty(id_customer) ? id_customer == Properties.Settings.Default.obClienteDefectoTPV.id_customer ? " and (id_customer = '" + escapar(id_customer) + "' or  id_customer ='0')" : " and id_customer = '" + escapar(id_customer) + "'" : "")
                    + " ORDER BY a.id_cart_rule DESC");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Coge el importe total, insensible al huso horario, entre las fechas seleccionadas.
        /// </summary>
        public decimal importeTotalVales(System.DateTime inicio, System.DateTime fin, string id_customer = "")
        {
            try
            {
                abrirConexion(false,false);
                // Totals reduction_amount times quantity over active rules with quantity above
                // zero, leaving out rules whose description is the TPV-created text. It uses the
                // same date and customer filters as dameVales. For example, rules of 5.00×2 and
                // 10.00×1 give 20.00. Returns 0 after an error.
                return Tools.ejecutaConsultaGenericoCampo<decimal>("SELECT  sum(reduction_amount*quantity) as total" +
                    " FROM " + Properties.Settings.Default.strBDPrefix + "cart_rule" +
                    " WHERE (date_to >= '" + CTime.toMysqlDate(inicio) + "' AND date_to <= '" + CTime.toMysqlDate(fin) + "') and active=1 and quantity>0 and description != 'Descuento creado desde ValvaVan TPV'"
                    + (!string.IsNullOrEmpty(id_customer) ? id_customer == Properties.Settings.Default.obClienteDefectoTPV.id_customer ? " and (id_customer = '" + escapar(id_customer) + "' or  id_customer ='0')" : " and id_customer = '" + escapar(id_customer) + "'" : "")
                );
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// Devuelve el símbolo de la moneda definida en la aplicación
        /// </summary>
        public string getCurrencySymbol()
        {
            // Reads the setting directly, with no database call.
            return Properties.Settings.Default.strCurrencySymbol;
        }

        /// <summary>
        /// Devuelve el vale con el código indicado si existe
        /// </summary>
        public ps_cart_ruleDTO getValeByCode(string code)
        {
            // Runs without calling abrirConexion and has no try/catch, so any exception from Tools
            // reaches the caller.
            return Tools.ejecutaConsultaGenericoObjeto<ps_cart_ruleDTO>("Select * from " + Properties.Settings.Default.strBDPrefix + "cart_rule where code='" + escapar(code) + "'");
        }

        /// <summary>
        /// Devuelve verdadero si el vale está disponible en base a la cantidad y fechas
        /// </summary>
        public bool getAvailavility(string code)
        {
            // An unknown code gives false before any parsing.
            ps_cart_ruleDTO descuento = getValeByCode(code);

            if (descuento == null)
                return false;

            // Date_to is parsed with the current culture's rules. An unparseable value throws, and
            // this method does not catch it. A rule whose date_to is already past is unavailable
            // even if quantity is 5.
            if (System.DateTime.Parse(descuento.Date_to) < System.DateTime.Now)
                return false;

            // Returns true only when quantity parses to a number above zero. A quantity of 0 or a
            // negative value gives false.
            return int.Parse(descuento.Quantity) > 0;
        }

        public static List<ps_cart_ruleDTO> getAutomatedCartRuleList(int id_customer)
        {
            // Returns rules that have no code, either NULL or empty, and that apply to every
            // customer (id_customer NULL or empty) or to this customer. The integer is written
            // into the SQL unquoted.
            return Tools.ejecutaConsultaGenericoTabla<ps_cart_ruleDTO>($"Select * from {Properties.Settings.Default.strBDPrefix}cart_rule WHERE (code IS NULL OR code = '') and (id_customer IS NULL OR id_customer='' OR id_customer={id_customer})");
        }
        #endregion
    }
}
