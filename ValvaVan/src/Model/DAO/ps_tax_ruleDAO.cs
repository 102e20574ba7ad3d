/*
 * Builds and runs MySQL queries against the prefixed tax_rule, tax_rules_group, tax, shop-link and
 * product tables to find tax rules and rates for address zones, products and carriers. Read
 * methods open the connection inherited from Accesobd, run one query through ejecutarConsulta or
 * the Tools mapper, and close the connection in a finally block. Exceptions are shown in a
 * MessageBox and the caller gets null. Zone lookups prefer a rule for the specific state over a
 * country-wide rule, which is stored with id_state 0. Both selectResume overloads first make sure
 * tax_rules_group has a deleted column and may reset the selected-shop setting. They then list
 * groups with an extra id-0 entry appended. The insert, update and delete methods only build SQL
 * text for the caller to run, and the delete methods also pass that text to sincronizarDAO in
 * embedded mode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.View;
using ValvaVan.Controller.Clientes;
using ValvaVan.SharedServices.Core.Classes;

namespace ValvaVan.Model.DAO
{
   /// <summary>
   /// Table names are formed by prepending the strBDPrefix setting to the base name; connection
   /// handling and query execution come from the Accesobd base class.
   /// </summary>
   internal class ps_tax_ruleDAO : Accesobd
    {
        /// <summary>
        /// Table prefix read once when the object is built; only the address-based selectResume
        /// uses it, while the other methods read the setting again on each call.
        /// </summary>
        private string ps_ = Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString so it can sit between single quotes. A
        /// null stays null, and concatenating null into the SQL yields an empty literal '' rather
        /// than NULL.
        /// </summary>
        private static string escaparTexto(string valor)
        {
            return valor == null ? null : MySqlHelper.EscapeString(valor);
        }

        public DataTable select()
        {
            string strsql;
            try
            {
                // The connection is opened inside try, so the finally block closes it after the
                // query has returned or thrown. A failure is shown in a MessageBox and the caller
                // receives null instead of an exception.
                abrirConexion();

                strsql = "SELECT * from " + Properties.Settings.Default.strBDPrefix + "tax_rule;";

                return ejecutarConsulta(strsql);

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

        public DataTable selectTaxByIdState(string strIdState, String strIdContry)
        {
            string strsql;
            try
            {
                abrirConexion();

                // Both ids are compared as quoted, escaped literals, and a rule must match the
                // state and the country together.
                strsql = "SELECT * from " + Properties.Settings.Default.strBDPrefix + "tax_rule WHERE id_state = '" + escaparTexto(strIdState) + "' and id_country = '" + escaparTexto(strIdContry) + "';";

                return ejecutarConsulta(strsql);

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

        public DataTable selectResume(CDirecciones obDirecciones)
        {
            // This schema step runs before the try block, so an exception here reaches the caller
            // instead of being shown in a MessageBox.
            abrirConexion();
            DataTable dt = ejecutarConsulta("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "tax_rules_group");
            bool ban = false;
            // Looks for the deleted column by scanning the columns of a full SELECT on
            // tax_rules_group; the rows themselves are not used.
            for (int i = 0; i < dt.Columns.Count; i++)
                if (dt.Columns[i].ColumnName == "deleted")
                    ban = true;
            // When the column is absent, it is added with default 0 and every existing row is set
            // to 0, so the A.`deleted` = 0 filter below still keeps all groups that existed
            // before.
            if (ban == false)
            {
                abrirConexion();
                ejecutarComando("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tax_rules_group ADD `deleted` INT(3) DEFAULT '0'");
                ejecutarComando("UPDATE " + Properties.Settings.Default.strBDPrefix + "tax_rules_group SET deleted = 0 ");
            }
            cerrarConexion();
            // When the selected-shop list differs from the current shop id and exactly one shop
            // exists, the list is reset to "1" and saved, so the IN list below names a single
            // shop.
            if (Properties.Settings.Default.strTiendasSeleccionadas != Properties.Settings.Default.intIdShop.ToString())
                if (new ps_shopDAO().select().Rows.Count == 1)
                {
                    Properties.Settings.Default.strTiendasSeleccionadas = "1";
                    Properties.Settings.Default.Save();
                }
            try
            {
                abrirConexion();


                DataTable dtTax;
                // With a country on the address, rules are limited to that country. Otherwise the
                // whole query comes from CReglasImpuestos.getTaxRequest for the selected shops.
                if (obDirecciones.obAddressDTO.Id_country != null)
                {
                    // Shared prefix of both zone queries. The selected-shop setting is placed
                    // unquoted inside IN (...), so it must be a comma-separated list of ids such
                    // as "1,3". Groups must be active and not deleted, and the rule must be for
                    // the address country.
                    String strZoneRequestNoState = "SELECT DISTINCT A.`id_tax_rules_group` , A.`name`, D.`rate`,D.`id_tax`" +
                                 " FROM `" + ps_ + "tax_rules_group` AS A INNER JOIN `" + ps_ + "tax_rules_group_shop` AS B ON" +
                                 " A.`id_tax_rules_group` = B.`id_tax_rules_group` INNER JOIN `" + ps_ + "tax_rule` AS C ON" +
                                 " A.`id_tax_rules_group` = C.`id_tax_rules_group` INNER JOIN `" + ps_ + "tax` AS D ON" +
                                 " C.`id_tax` = D.`id_tax`" +
                                 " WHERE B.`id_shop` in  (" + Properties.Settings.Default.strTiendasSeleccionadas + ")" +
                                 " AND A.`active` = 1  AND A.`deleted` = 0" +
                                 " AND C.`id_country` = '" + escaparTexto(Convert.ToString(obDirecciones.obAddressDTO.Id_country)) + "'";

                    // Country-wide rules have id_state 0; GROUP BY keeps one row per group.
                    String strZoneRequest = strZoneRequestNoState + " AND C.`id_state` = 0 group by A.id_tax_rules_group ORDER BY A.id_tax_rules_group";
                    // State-specific rules are not grouped, so a group with several matching rules
                    // for the state can yield several rows.
                    String strZoneRequestState = strZoneRequestNoState + " AND C.`id_state` = '" + escaparTexto(Convert.ToString(obDirecciones.obAddressDTO.Id_state)) + "' ORDER BY A.id_tax_rules_group";

                    DataTable dtTax1 = ejecutarConsulta(strZoneRequest);
                    DataTable dtTax2 = ejecutarConsulta(strZoneRequestState);



                    // Merges the two results so state rules win. Example: group 3 has a
                    // country-wide rule at 21 and a state rule at 7, so only the state row with 7
                    // stays. Group 5 has only a country-wide rule, so its row is copied in. Column
                    // 0 holds id_tax_rules_group and is used to build the Select filter.
                    foreach (DataRow dr in dtTax1.Rows)
                        if (dtTax2.Select("id_tax_rules_group = " + dr.ItemArray[0]).Length == 0)
                            dtTax2.Rows.Add(dr.ItemArray);


                    // Rows added by the merge sit at the end, so the view is sorted by group id
                    // and copied into a new table named TaxTable.
                    dtTax2.DefaultView.Sort = "id_tax_rules_group ASC";
                    dtTax2 = dtTax2.DefaultView.ToTable("TaxTable");

                    // Appended after sorting so it stays last: an entry with id 0, a translated
                    // label and rate 0. Only three values are given, so the id_tax column keeps
                    // its default.
                    dtTax2.Rows.Add(new object[] { 0, new FormBase().PerformTranslate("CLI_NO_IMPUESTOS", TranslationType.ClientsView,0), 0 });

                    return dtTax2;

                }
                else
                {
                    // The same id-0 entry is appended to this result as well.
                    dtTax = ejecutarConsulta(Controller.Localizacion.CReglasImpuestos.getTaxRequest(Properties.Settings.Default.strTiendasSeleccionadas));

                    dtTax.Rows.Add(new object[] { 0, new FormBase().PerformTranslate("CLI_NO_IMPUESTOS", TranslationType.ClientsView,0), 0 });

                    return dtTax;
                }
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

        public DataTable selectResume()
        {
            // Runs the same deleted-column check and selected-shop reset as the address overload
            // before querying.
            abrirConexion();
            DataTable dt = ejecutarConsulta("SELECT * FROM " + Properties.Settings.Default.strBDPrefix + "tax_rules_group");
            bool ban = false;
            for (int i = 0; i < dt.Columns.Count; i++)
                if (dt.Columns[i].ColumnName == "deleted")
                    ban = true;
            if (ban == false)
            {
                abrirConexion();
                ejecutarComando("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tax_rules_group ADD `deleted` INT(3) DEFAULT '0'");
                ejecutarComando("UPDATE " + Properties.Settings.Default.strBDPrefix + "tax_rules_group SET deleted = 0 ");
            }
            cerrarConexion();
            if (Properties.Settings.Default.strTiendasSeleccionadas != Properties.Settings.Default.intIdShop.ToString())
                if (new ps_shopDAO().select().Rows.Count == 1)
                {
                    Properties.Settings.Default.strTiendasSeleccionadas = "1";
                    Properties.Settings.Default.Save();
                }
            try
            {
                abrirConexion();

                // Lists each active, non-deleted group of the selected shops once, with no country
                // or state filter. Because of GROUP BY, the rate and id_tax shown come from
                // whichever of the group's rules MySQL returns for that group.
                string strsql = "SELECT DISTINCT A.`id_tax_rules_group` , A.`name`, D.`rate`,D.`id_tax`" +
                        " FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` AS A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B ON" +
                        " A.`id_tax_rules_group` = B.`id_tax_rules_group` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rule` AS C ON" +
                        " A.`id_tax_rules_group` = C.`id_tax_rules_group` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` AS D ON" +
                        " C.`id_tax` = D.`id_tax`" +
                        " WHERE B.`id_shop` in  (" + Properties.Settings.Default.strTiendasSeleccionadas + ")" +
                        " AND A.`active` = 1 AND A.`deleted` = 0 group by A.id_tax_rules_group ORDER BY A.id_tax_rules_group";

                DataTable dtTax = ejecutarConsulta(strsql);
                // Appends the id-0 entry with rate 0 and a translated label at the end of the
                // list.
                dtTax.Rows.Add(new object[] { 0, new FormBase().PerformTranslate("CLI_NO_IMPUESTOS", TranslationType.ClientsView,0), 0 });

                return dtTax;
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

        public DataTable selecTaxById(string strIdTax)
        {
            string strsql;
            try
            {
                abrirConexion();

                // Returns distinct (id, name, rate) rows for one group across the selected shops.
                // A group whose rules use different rates yields one row per rate. Only active is
                // checked here, not deleted.
                strsql = "SELECT DISTINCT A.`id_tax_rules_group` , A.`name`, D.`rate`" +
                        " FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` AS A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B ON" +
                        " A.`id_tax_rules_group` = B.`id_tax_rules_group` INNER JOIN  `" + Properties.Settings.Default.strBDPrefix + "tax_rule` AS C ON" +
                        " A.`id_tax_rules_group` = C.`id_tax_rules_group` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` AS D ON" +
                        " C.`id_tax` = D.`id_tax` WHERE B.`id_shop` in  (" + Properties.Settings.Default.strTiendasSeleccionadas + ")" +
                        " AND A.`active` = 1 AND C.`id_tax_rules_group` ='" + escaparTexto(strIdTax) + "' ";






                return ejecutarConsulta(strsql);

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

        public ps_tax_rules_groupDTO selecTaxByIdNew(string strIdTax, ps_addressDTO address)
        {
            string strsql;
            try
            {
                abrirConexion();

                // First lookup: the rule for the exact country and state of the address.
                strsql = "SELECT DISTINCT A.`id_tax_rules_group` , A.`name`, D.`rate`,C.`id_tax`" +
                        " FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` AS A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B ON" +
                        " A.`id_tax_rules_group` = B.`id_tax_rules_group` INNER JOIN  `" + Properties.Settings.Default.strBDPrefix + "tax_rule` AS C ON" +
                        " A.`id_tax_rules_group` = C.`id_tax_rules_group` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` AS D ON" +
                        " C.`id_tax` = D.`id_tax` WHERE B.`id_shop` in  (" + Properties.Settings.Default.strTiendasSeleccionadas + ")" +
                        " AND A.`active` = 1 AND C.`id_tax_rules_group` ='" + escaparTexto(strIdTax) + "' AND C.`id_country` = '" + escaparTexto(Convert.ToString(address.Id_country)) + "'" +
                        " and C.`id_state`='" + escaparTexto(Convert.ToString(address.Id_state)) + "'";
                ps_tax_rules_groupDTO taxRuleGroup = Tools.ejecutaConsultaGenericoObjeto<ps_tax_rules_groupDTO>(strsql);
                // A null result is treated as no match, and the country-wide rule with id_state 0
                // is tried. If that also gives null, null is returned. Example: a group with only
                // a country-wide rule for the address country returns that rule's rate on the
                // second query.
                if (taxRuleGroup == null)
                {
                    strsql = "SELECT DISTINCT A.`id_tax_rules_group` , A.`name`, D.`rate`,C.`id_tax`" +
                        " FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` AS A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B ON" +
                        " A.`id_tax_rules_group` = B.`id_tax_rules_group` INNER JOIN  `" + Properties.Settings.Default.strBDPrefix + "tax_rule` AS C ON" +
                        " A.`id_tax_rules_group` = C.`id_tax_rules_group` INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` AS D ON" +
                        " C.`id_tax` = D.`id_tax` WHERE B.`id_shop` in  (" + Properties.Settings.Default.strTiendasSeleccionadas + ")" +
                        " AND A.`active` = 1 AND C.`id_tax_rules_group` ='" + escaparTexto(strIdTax) + "' AND C.`id_country` = '" + escaparTexto(Convert.ToString(address.Id_country)) + "'" +
                        " and C.`id_state`=0";
                    taxRuleGroup = Tools.ejecutaConsultaGenericoObjeto<ps_tax_rules_groupDTO>(strsql);
                }
                return taxRuleGroup;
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

        public DataTable selectTaxProduct(string strIdProduct)
        {
            string strsql;
            try
            {
                abrirConexion();

                // The joins are written as a comma list with their conditions in WHERE. The shop
                // is the current intIdShop, not the selected-shop list. There is no country or
                // state filter and no ORDER BY, so LIMIT 1 returns the rate of whichever matching
                // rule MySQL yields first.
                strsql = "SELECT D.`rate` " +
                        " FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` AS A , `" +
                        Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B, `" + Properties.Settings.Default.strBDPrefix + "tax_rule` AS C, `" +
                        Properties.Settings.Default.strBDPrefix + "tax` AS D, `" + Properties.Settings.Default.strBDPrefix + "product` AS E" +
                        " WHERE A.`id_tax_rules_group` = E.`id_tax_rules_group`" +
                        " AND A.`id_tax_rules_group` = B.`id_tax_rules_group` " +
                        " AND B.`id_shop`= " + Properties.Settings.Default.intIdShop.ToString() +
                        " AND A.`active` = 1 " +
                        " AND C.`id_tax` = D.`id_tax` " +
                        " AND A.`id_tax_rules_group` = C.`id_tax_rules_group` " +
                        " AND E.`id_product` = '" + escaparTexto(strIdProduct) + "' LIMIT 1;";





                return ejecutarConsulta(strsql);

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

        public ps_tax_rules_groupDTO selectTaxProductNew(string strIdProduct)
        {
            string strsql;
            try
            {
                abrirConexion();

                // Like selectTaxProduct, but the product's group is read from product_shop for the
                // current shop. The rate, id_tax and group id are mapped into a DTO by Tools.
                strsql = "SELECT D.`rate`, C.`id_tax`, A.`id_tax_rules_group` " +
                        " FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` AS A , `" +
                        Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B, `" + Properties.Settings.Default.strBDPrefix + "tax_rule` AS C, `" +
                        Properties.Settings.Default.strBDPrefix + "tax` AS D, `" + Properties.Settings.Default.strBDPrefix + "product_shop` AS E" +
                        " WHERE A.`id_tax_rules_group` = E.`id_tax_rules_group`" +
                        " AND A.`id_tax_rules_group` = B.`id_tax_rules_group` " +
                        " AND B.`id_shop`= " + Properties.Settings.Default.intIdShop.ToString() +
                        " AND E.`id_shop`= " + Properties.Settings.Default.intIdShop.ToString() +
                        " AND A.`active` = 1 " +
                        " AND C.`id_tax` = D.`id_tax` " +
                        " AND A.`id_tax_rules_group` = C.`id_tax_rules_group` " +
                        " AND E.`id_product` = '" + escaparTexto(strIdProduct) + "' LIMIT 1;";
                return Tools.ejecutaConsultaGenericoObjeto<ps_tax_rules_groupDTO>(strsql);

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

        public DataTable selectTaxProductZone(string strIdProduct, string strIdCountry, string strIdState)
        {
            string strsql;
            try
            {
                abrirConexion();

                // if(C.`id_tax`, ...) handles a rule whose id_tax is 0: the join to tax then
                // matches any tax row and the rate is forced to 0. ORDER BY id_state DESC with
                // LIMIT 1 prefers the address state's rule over the country-wide one. Example:
                // rules for state 12 and state 0 both match, and 12 sorts first.
                strsql = "SELECT if(C.`id_tax`,D.`rate`,0) as rate, A.id_tax_rules_group as id_tax_rules_group" +
                        " FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` AS A"
                        +
                        " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B ON" +
                            " B.`id_tax_rules_group` = A.`id_tax_rules_group`" +
                            " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rule` AS C ON" +
                             " C.`id_tax_rules_group` = A.`id_tax_rules_group`" +
                            " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` AS D ON" +
                            " if(C.`id_tax`,D.`id_tax` = C.`id_tax`, true )" +
                            " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` AS E ON" +
                             " E.`id_tax_rules_group` = A.`id_tax_rules_group`" +
                        " WHERE" +
                        "  B.`id_shop`= " + Properties.Settings.Default.intIdShop.ToString() +
                        " AND A.`active` = 1 " +
                        " AND C.`id_country` = '" + escaparTexto(strIdCountry) + "'" +
                        " AND (C.`id_state` = '" + escaparTexto(strIdState) + "' OR C.`id_state` = 0 )" +
                        " AND E.`id_product` = '" + escaparTexto(strIdProduct) + "'" +
                        " ORDER BY id_state DESC LIMIT 1;";




                return ejecutarConsulta(strsql);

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

        public ps_tax_rules_groupDTO selectTaxProductZoneNew(string strIdProduct, string strIdCountry, string strIdState)
        {
            string strsql;
            try
            {
                abrirConexion();

                // Same zone lookup and state preference as selectTaxProductZone, also selecting
                // id_tax. The row is mapped into a DTO instead of a DataTable.
                strsql = "SELECT if(C.`id_tax`,D.`rate`,0) as rate,C.`id_tax`,A.`id_tax_rules_group`" +
                        " FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` AS A"
                        +
                        " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B ON" +
                            " B.`id_tax_rules_group` = A.`id_tax_rules_group`" +
                            " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rule` AS C ON" +
                             " C.`id_tax_rules_group` = A.`id_tax_rules_group`" +
                            " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` AS D ON" +
                            " if(C.`id_tax`,D.`id_tax` = C.`id_tax`, true )" +
                            " INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "product_shop` AS E ON" +
                             " E.`id_tax_rules_group` = A.`id_tax_rules_group`" +
                        " WHERE" +
                        "  B.`id_shop`= " + Properties.Settings.Default.intIdShop.ToString() +
                        " AND A.`active` = 1 " +
                        " AND C.`id_country` = '" + escaparTexto(strIdCountry) + "'" +
                        " AND ((C.`id_state` = '" + escaparTexto(strIdState) + "' OR C.`id_state` = 0 ))" +
                        " AND E.`id_product` = '" + escaparTexto(strIdProduct) + "'" +
                        " ORDER BY id_state DESC LIMIT 1;";






                return Tools.ejecutaConsultaGenericoObjeto<ps_tax_rules_groupDTO>(strsql);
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

        public DataTable selectTaxCarrierZone(string strIdCarrier, string strIdCountry, string strIdState)
        {
            string strsql;
            try
            {
                abrirConexion();
                // The LEFT JOIN to tax with IFNULL gives rate 0 when the rule's tax row is
                // missing. The carrier link must match both the shop and the group. Only the exact
                // state is matched, with no fallback to id_state 0. LIMIT 1 without ORDER BY keeps
                // a single row.
                strsql = "SELECT IFNULL(D.`rate`,0) as rate,A.id_tax_rules_group  as id_tax_rules_group"
                    + " FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` AS A " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop` AS B ON B.`id_tax_rules_group` = A.`id_tax_rules_group` " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tax_rule` AS C ON C.`id_tax_rules_group` = A.`id_tax_rules_group` " +
                    "LEFT JOIN `" + Properties.Settings.Default.strBDPrefix + "tax` AS D ON D.`id_tax` = C.`id_tax` " +
                    "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "carrier_tax_rules_group_shop` AS E ON " +
                    "E.`id_shop`= B.`id_shop` AND E.`id_tax_rules_group` = A.`id_tax_rules_group` " +
                    " WHERE " +
                    " E.`id_carrier` = '" + escaparTexto(strIdCarrier) + "'" +
                    " AND B.`id_shop`= " + Properties.Settings.Default.intIdShop.ToString() +
                    " AND A.`active` = 1 " +
                    " AND C.`id_country` = '" + escaparTexto(strIdCountry) + "'" +
                    " AND C.`id_state` = '" + escaparTexto(strIdState) + "' LIMIT 1;";
                return ejecutarConsulta(strsql);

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

        public DataTable select_tax_rule_por_country(string strId_tax, string strIdCountry)
        {
            string strsql;
            try
            {
                abrirConexion();
                // Returns at most one rule that uses the given tax in the given country, whatever
                // its state or group.
                strsql = "Select * FROM " + Properties.Settings.Default.strBDPrefix + "tax_rule WHERE id_tax = '" + escaparTexto(strId_tax) + "' AND id_country = '" + escaparTexto(strIdCountry) + "' LIMIT 1";
                return ejecutarConsulta(strsql);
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

        public DataTable select(string strId)
        {
            string strsql;
            try
            {
                abrirConexion();

                // Fetches rules by id_tax_rule.
                strsql = "SELECT * from " + Properties.Settings.Default.strBDPrefix + "tax_rule WHERE id_tax_rule = '" + escaparTexto(strId) + "' ;";

                return ejecutarConsulta(strsql);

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

        public DataTable selectByGroup(string strId)
        {
            string strsql;
            try
            {
                abrirConexion();

                // Returns every rule of a group, for all countries and states.
                strsql = "SELECT * from " + Properties.Settings.Default.strBDPrefix + "tax_rule WHERE id_tax_rules_group = '" + escaparTexto(strId) + "' ;";

                return ejecutarConsulta(strsql);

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
        /// Builds the INSERT text only and does not execute it; the caller runs it. Numeric fields
        /// are inserted as quoted literals without escaping, and zipcode and description fields are
        /// escaped.
        /// </summary>
        public string insert(ps_tax_ruleDTO obNuevo)
        {
            // Values follow the order of the column list. A null Description concatenates as an
            // empty string.
            string strsql = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "tax_rule` (`id_tax_rules_group`,`id_country`,`id_state`,`zipcode_from`,`zipcode_to`,`id_tax`,`behavior`,`description`) VALUES('"
                + obNuevo.Id_tax_rules_group + "','"
                + obNuevo.Id_country + "','"
                + obNuevo.Id_state + "','"
                + escaparTexto(Convert.ToString(obNuevo.Zipcode_from)) + "','"
                + escaparTexto(Convert.ToString(obNuevo.Zipcode_to)) + "','"
                + obNuevo.Id_tax + "','"
                + obNuevo.Behavior + "','"
                + escaparTexto(obNuevo.Description) + "');";



            return strsql;
        }

        public string update(ps_tax_ruleDTO obActualizar)
        {
            // Rewrites every column of the rule whose id_tax_rule matches. As with insert, the
            // text is only returned, and Id_tax_rule is quoted without escaping.
            string strsql = "Update `" + Properties.Settings.Default.strBDPrefix + "tax_rule` set "
                            + "`id_tax_rules_group`='" + obActualizar.Id_tax_rules_group + "', "
                            + "`id_country`='" + obActualizar.Id_country + "', "
                            + "`id_state`='" + obActualizar.Id_state + "', "
                            + "`zipcode_from`='" + escaparTexto(Convert.ToString(obActualizar.Zipcode_from)) + "', "
                            + "`zipcode_to`='" + escaparTexto(Convert.ToString(obActualizar.Zipcode_to)) + "', "
                            + "`id_tax`='" + obActualizar.Id_tax + "', "
                            + "`behavior`='" + obActualizar.Behavior + "', "
                            + "`description`='" + escaparTexto(obActualizar.Description) + "'  "
                            + "where `id_tax_rule`= '" + obActualizar.Id_tax_rule + "';";

            return strsql;
        }

        public string deleteFromTaxRuleGroup(string strId)
        {


            // Removes every rule that belongs to the group.
            string strsql = "Delete FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where `id_tax_rules_group`= '" + escaparTexto(strId) + "';";
            // In embedded mode the statement is handed to sincronizarDAO.Inserta_deleteLocal as
            // soon as it is built, whether or not the caller later runs it.
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO eliminarT = new sincronizarDAO();
                eliminarT.Inserta_deleteLocal(strsql);
            }
            return strsql;
        }

        public string deleteFromTaxRule(string strId)
        {


            // Removes a single rule by id_tax_rule. Embedded mode is handled the same way as in
            // deleteFromTaxRuleGroup.
            string strsql = "Delete FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rule` where `id_tax_rule`= '" + escaparTexto(strId) + "';";
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO eliminarT = new sincronizarDAO();
                eliminarT.Inserta_deleteLocal(strsql);
            }
            return strsql;
        }

     

    }
}
