/*
 * Controller for taxes, tax rule groups and their rules, all kept in public DTO fields and lists
 * that forms fill or read. Loaders copy a database row into obTaxDTO or obTaxRulesGroupDTO and
 * append its child rows, language names or rules, to the matching list. Save and update methods
 * write the header first and then every list entry inside one Accesobd transaction, rolling back,
 * showing the exception message and returning false on failure. getTaxRequest builds the SQL
 * listing rule groups with their rates for a set of shops, and loadToCmb runs it; carrier lookups
 * fall back from a given state to state "0" before returning a zero result.
 */
using ValvaVan.Model.BD;
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using System.Data;
using System.Windows.Forms;
using ValvaVan.View;
using ValvaVan.Controller.Clientes;

namespace ValvaVan.Controller.Localizacion
{
    /// <summary>
    /// Inherits the connection and transaction helpers used by every write method.
    /// </summary>
    class CReglasImpuestos : Accesobd
    {
        #region Instantiation
        /// <summary>
        /// Tax being edited; RellenarIdTax overwrites its fields in place and guardarImpuesto
        /// writes the new id back.
        /// </summary>
        public ps_taxDTO obTaxDTO;
        private ps_taxDAO obTaxDAO;

        /// <summary>
        /// Language names of the tax; RellenarIdTax appends to it, and guardarImpuesto and
        /// actualizarImpuesto write every entry.
        /// </summary>
        public List<ps_tax_langDTO> lstTaxLangDTO;
        public ps_tax_langDTO obTaxLangDTO;
        private ps_tax_langDAO obTaxLangDAO;

        public ps_tax_ruleDTO obTaxRuleDTO;
        private ps_tax_ruleDAO obTaxRuleDAO;
        /// <summary>
        /// Rules of the group; RellenarIdTaxRulesGroup appends to it, and guardarGrupoReglaImpuesto
        /// and actualizarGrupoReglaImpuesto insert every entry.
        /// </summary>
        public List<ps_tax_ruleDTO> lstTaxRuleDTO;

        /// <summary>
        /// Group header; RellenarIdTaxRulesGroup replaces it with a new instance on each load.
        /// </summary>
        public ps_tax_rules_groupDTO obTaxRulesGroupDTO;
        private ps_tax_rules_groupDAO obTaxRulesGroupDAO;

        public ps_tax_rules_group_shopDTO obTaxRulesGroupShopDTO;
        private ps_tax_rules_group_shopDAO obTaxRulesGroupShopDAO;

        /// <summary>
        /// Filled only by cargarALista with id and rate pairs.
        /// </summary>
        public List<ps_taxDTO> lstTaxDTO;
        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public CReglasImpuestos()
        {
            // All DTOs and lists start non-null and empty; the loaders that append to lists start
            // from an empty list only on the first load of an instance.
            obTaxDTO = new ps_taxDTO();
            obTaxDAO = new ps_taxDAO();

            lstTaxLangDTO = new List<ps_tax_langDTO>();
            obTaxLangDTO = new ps_tax_langDTO();
            obTaxLangDAO = new ps_tax_langDAO();

            obTaxRuleDTO = new ps_tax_ruleDTO();
            obTaxRuleDAO = new ps_tax_ruleDAO();
            lstTaxRuleDTO = new List<ps_tax_ruleDTO>();

            obTaxRulesGroupDTO = new ps_tax_rules_groupDTO();
            obTaxRulesGroupDAO = new ps_tax_rules_groupDAO();

            obTaxRulesGroupShopDTO = new ps_tax_rules_group_shopDTO();
            obTaxRulesGroupShopDAO = new ps_tax_rules_group_shopDAO();

            lstTaxDTO = new List<ps_taxDTO>();
        }
        #endregion

        #region Methods
        /// <summary>
        /// 
        /// Método que carga todos los registros del objeto
        /// 
        /// </summary>
        /// <returns></returns>
        public DataTable cargar()
        {
            return obTaxDAO.select();
        }
        /// <summary>
        /// 
        /// Método que carga todos los registros del objeto por id
        /// 
        /// </summary>
        /// <returns></returns>
        public DataTable cargar(string steId_tax)
        {
            return obTaxDAO.select(steId_tax);
        }
        /// <summary>
        /// Método que carga un resumen del tax_rule de acuerdo a una dirección del cliente
        /// </summary>
        /// <param name="obDirecciones"></param>
        /// <returns></returns>
        public DataTable cargarResumen(CDirecciones obDirecciones)
        {
            // The address object goes straight to the DAO, which decides how it filters the rules.
            return obTaxRuleDAO.selectResume(obDirecciones);
        }
        /// <summary>
        /// Método que carga un resumen del tax_rule
        /// </summary>
        /// <returns></returns>
        public DataTable cargarResumen()
        {
            return obTaxRuleDAO.selectResume();
        }
        /// <summary>
        /// Método que genera el sql para listar los grupos de reglas de impuesto
        /// </summary>
        /// <param name="id_shop"></param>
        /// <returns></returns>
        public static string getTaxRequest(string id_shop)
        {
            //Solo se admiten identificadores numéricos de tienda
            id_shop = string.Join(",", (id_shop ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0 && s.All(char.IsDigit)));
            // By here id_shop holds only comma-joined digit tokens (" 1, 2a,3" becomes "1,3") and
            // is spliced into each IN list, while table names take the configured strBDPrefix.
            // This first SELECT returns active, non-deleted groups linked to those shops, with the
            // id and rate of each active, non-deleted tax that a rule of the group applies in the
            // country stored under PS_COUNTRY_DEFAULT in the configuration table.
            string strRequest = @" SELECT DISTINCT A.`id_tax_rules_group` ,
                            A.`name`, D.`rate`,D.`id_tax` " +
                                @" FROM `" + Properties.Settings.Default.strBDPrefix + @"tax_rules_group` AS A "+
                                @" INNER JOIN `"+ Properties.Settings.Default.strBDPrefix + @"tax_rules_group_shop` AS B " +
                                @" ON A.`id_tax_rules_group` = B.`id_tax_rules_group` and B.`id_shop` in  ( "+ id_shop +" ) " +
                                @" AND A.`active` = 1 AND A.`deleted` = 0" +
                                @" INNER JOIN `" + Properties.Settings.Default.strBDPrefix + @"tax_rule` AS C " +
                                @" ON A.`id_tax_rules_group` = C.`id_tax_rules_group` " +
                                @" and C.id_country=(select value from " + Properties.Settings.Default.strBDPrefix + "configuration where name ='PS_COUNTRY_DEFAULT' group by name)" +
                                @" INNER JOIN `" + Properties.Settings.Default.strBDPrefix + @"tax` AS D " +
                                @" ON C.`id_tax` = D.`id_tax` " +
                                @" AND D.`active` = 1 AND D.`deleted` = 0 ";
            // The UNION adds groups for the same shops that have no rule for the default country,
            // taking rates from their rules for any country; UNION also drops rows repeated
            // between the two halves.
            strRequest += @" union (";
            strRequest += @" SELECT DISTINCT " +
                        @" A1.`id_tax_rules_group` ,
                            A1.`name`, D1.`rate`,D1.`id_tax` ";
            strRequest += @" FROM `" + Properties.Settings.Default.strBDPrefix + @"tax_rules_group` AS A1 " +
                            @" INNER JOIN `" + Properties.Settings.Default.strBDPrefix + @"tax_rules_group_shop` AS B1 " +
                            @" ON A1.`id_tax_rules_group` = B1.`id_tax_rules_group` and B1.`id_shop` in  ( " + id_shop + " ) " +
                            @" AND A1.`active` = 1 AND A1.`deleted` = 0" +
                            @" INNER JOIN `" + Properties.Settings.Default.strBDPrefix + @"tax_rule` AS C1 " +
                            @" ON A1.`id_tax_rules_group` = C1.`id_tax_rules_group` " +
                            @" INNER JOIN `" + Properties.Settings.Default.strBDPrefix + @"tax` AS D1 " +
                            @" ON C1.`id_tax` = D1.`id_tax` " +
                            @" AND D1.`active` = 1 AND D1.`deleted` = 0 ";
            // This condition is appended to the ON clause of the D1 join, so it filters the second
            // half: groups found by the subquery below, which repeats the default-country query,
            // are excluded. Example: group 5 with a default-country rule comes only from the first
            // half, while group 7 with rules only for other countries comes from this half, one
            // row per distinct tax.
            strRequest += @" and A1.id_tax_rules_group not in (";
            strRequest += @" SELECT DISTINCT" +
                @" A2.`id_tax_rules_group`";
            strRequest += @" FROM `" + Properties.Settings.Default.strBDPrefix + @"tax_rules_group` AS A2 " +
                    @" INNER JOIN `" + Properties.Settings.Default.strBDPrefix + @"tax_rules_group_shop` AS B2 " +
                    @" ON A2.`id_tax_rules_group` = B2.`id_tax_rules_group` and B2.`id_shop` in  ( " + id_shop + " ) " +
                    @" AND A2.`active` = 1 AND A2.`deleted` = 0" +
                    @" INNER JOIN `" + Properties.Settings.Default.strBDPrefix + @"tax_rule` AS C2 " +
                    @" ON A2.`id_tax_rules_group` = C2.`id_tax_rules_group` " +
                    @" and C2.id_country=(select value from " + Properties.Settings.Default.strBDPrefix + "configuration where name ='PS_COUNTRY_DEFAULT' group by name)" +
                    @" INNER JOIN `" + Properties.Settings.Default.strBDPrefix + @"tax` AS D2 " +
                    @" ON C2.`id_tax` = D2.`id_tax` " +
                    @" AND D2.`active` = 1 AND D2.`deleted` = 0 ";
            // Closes the NOT IN subquery and the union's parenthesis; the ORDER BY applies to the
            // combined result through the shared id_tax_rules_group column.
            strRequest += " ))ORDER BY id_tax_rules_group";
            
            return strRequest;
        }

        public static List<ps_tax_rules_groupDTO> loadToCmb(string id_shop)
        {
            // Runs the generated SQL through Tools.ejecutaConsultaGenericoTabla and returns its
            // rows typed as ps_tax_rules_groupDTO; being static, it needs no instance.
            return Tools.ejecutaConsultaGenericoTabla<ps_tax_rules_groupDTO>(getTaxRequest(id_shop));
        }
        /// <summary>
        /// Método que carga los valores del objeto ps_tax de acuerdo al id que se le envíe
        /// </summary>
        /// <param name="strId"></param>
        public void cargarIdTaxToDTO(string strId)
        {
            // When the id matches no row, obTaxDTO and lstTaxLangDTO are left unchanged.
            DataTable dtbRecordDAO = obTaxDAO.select(strId);
            if (dtbRecordDAO != null && dtbRecordDAO.Rows.Count > 0)
            {
                RellenarIdTax(dtbRecordDAO);
            }
        }

        public void cargarIdTaxRulesGroupToDTO(string strId)
        {
            // When the id matches no row, the group DTO and lstTaxRuleDTO are left unchanged.
            DataTable dtbRecordDAO = obTaxRulesGroupDAO.select(strId);
            if (dtbRecordDAO != null && dtbRecordDAO.Rows.Count > 0)
            {
                RellenarIdTaxRulesGroup(dtbRecordDAO);
            }
        }
        /// <summary>
        /// Método que rellena el DTO de ps_tax_rules_group
        /// </summary>
        /// <param name="dtbObjeto"></param>
        private void RellenarIdTaxRulesGroup(DataTable dtbObjeto)
        {
            // The header gets a fresh instance, but lstTaxRuleDTO is not cleared, so loading two
            // groups on the same instance leaves the rules of both in the list.
            obTaxRulesGroupDTO = new ps_tax_rules_groupDTO();
            obTaxRulesGroupDTO.Id_tax_rules_group = dtbObjeto.Rows[0]["id_tax_rules_group"].ToString();
            obTaxRulesGroupDTO.Name = dtbObjeto.Rows[0]["name"].ToString();
            obTaxRulesGroupDTO.Active = dtbObjeto.Rows[0]["active"].ToString();

            // Rules are fetched by group id; each row becomes a new ps_tax_ruleDTO with every
            // column stored as text.
            dtbObjeto = obTaxRuleDAO.selectByGroup(obTaxRulesGroupDTO.Id_tax_rules_group);
            if (dtbObjeto != null && dtbObjeto.Rows.Count > 0)
            {
                foreach (DataRow row in dtbObjeto.Rows)
                {
                    obTaxRuleDTO = new ps_tax_ruleDTO();
                    obTaxRuleDTO.Id_tax_rule = row["id_tax_rule"].ToString();
                    obTaxRuleDTO.Id_tax_rules_group = row["id_tax_rules_group"].ToString();
                    obTaxRuleDTO.Id_country = row["id_country"].ToString();
                    obTaxRuleDTO.Id_state = row["id_state"].ToString();
                    obTaxRuleDTO.Zipcode_from = row["zipcode_from"].ToString();
                    obTaxRuleDTO.Zipcode_to = row["zipcode_to"].ToString();
                    obTaxRuleDTO.Id_tax = row["id_tax"].ToString();
                    obTaxRuleDTO.Behavior = row["behavior"].ToString();
                    obTaxRuleDTO.Description = row["description"].ToString();
                    lstTaxRuleDTO.Add(obTaxRuleDTO);
                }
            }
        }
        /// <summary>
        /// Método que rellena el DTO de ps_tax
        /// </summary>
        /// <param name="dtbObjeto"></param>
        private void RellenarIdTax(DataTable dtbObjeto)
        {
            // Fields of the existing obTaxDTO are overwritten rather than a new instance created,
            // so fields not set here keep earlier values.
            obTaxDTO.Id_tax = dtbObjeto.Rows[0]["id_tax"].ToString();
            obTaxDTO.Rate = dtbObjeto.Rows[0]["rate"].ToString();
            obTaxDTO.Active = dtbObjeto.Rows[0]["active"].ToString();
            obTaxDTO.Deleted = dtbObjeto.Rows[0]["deleted"].ToString();

            // lstTaxLangDTO is appended to without clearing, and each language row becomes its own
            // DTO.
            dtbObjeto = obTaxLangDAO.select(obTaxDTO.Id_tax);
            foreach (DataRow row in dtbObjeto.Rows)
            {
                obTaxLangDTO = new ps_tax_langDTO();
                obTaxLangDTO.Id_tax = row["id_tax"].ToString();
                obTaxLangDTO.Id_lang = row["id_lang"].ToString();
                obTaxLangDTO.Name = row["name"].ToString();
                lstTaxLangDTO.Add(obTaxLangDTO);
            }
        }
        /// <summary>
        /// Método que carga un resumen de impuestos
        /// </summary>
        /// <returns></returns>
        public DataTable cargarResumenImpuestos()
        {
            return obTaxDAO.selectGeneralResume();
        }
        /// <summary>
        /// Método que carga un resumen de impuestos
        /// </summary>
        /// <returns></returns>
        public DataTable cargarResumenImpuestosConRecargoEQ()
        {
            return obTaxDAO.selectGeneralResumeConRecargoEQ();
        }
        /// <summary>
        /// Método que carga un resumen de reglas de impuestos
        /// </summary>
        /// <returns></returns>
        public DataTable cargarResumenReglasImpuestos()
        {
            return obTaxRulesGroupDAO.selectGeneralResume();
        }
        public void cargarALista()
        {
            // Columns are read by position, 0 as tax id and 2 as rate, so the column order of
            // obTaxRuleDAO.selectResume matters; rows append to lstTaxDTO and obTaxDTO ends
            // pointing at the last one.
            DataTable dtbRecordDAO = obTaxRuleDAO.selectResume();
            foreach (DataRow row in dtbRecordDAO.Rows)
            {
                obTaxDTO = new ps_taxDTO();
                obTaxDTO.Id_tax = row.ItemArray[0].ToString();
                obTaxDTO.Rate = row.ItemArray[2].ToString();
                lstTaxDTO.Add(obTaxDTO);
            }
        }
        /// <summary>
        /// Método para obtener el impuesto del transportista en una zona específica
        /// </summary>
        /// <param name="strIdCarrier"></param>
        /// <param name="strIdCountry"></param>
        /// <param name="strIdState"></param>
        /// <returns></returns>
        public decimal ImpuestoTransportistaZona(string strIdCarrier, string strIdCountry, string strIdState)
        {
            // The exact state is tried first and its column 0 is parsed by Tools.ConvertToDecimal.
            // Example: carrier 3, country 6, state 12 with no rule returns the value found for
            // state "0" of country 6, and 0 if that query has no rows either.
            DataTable dtbRecordDAO = obTaxRuleDAO.selectTaxCarrierZone(strIdCarrier, strIdCountry, strIdState);
            if (dtbRecordDAO != null && dtbRecordDAO.Rows.Count > 0)
            {
                return Tools.ConvertToDecimal(dtbRecordDAO.Rows[0].ItemArray[0].ToString(), false);
            }
            else
            {
                dtbRecordDAO = obTaxRuleDAO.selectTaxCarrierZone(strIdCarrier, strIdCountry, "0");
                if (dtbRecordDAO != null && dtbRecordDAO.Rows.Count > 0)
                {
                    return Tools.ConvertToDecimal(dtbRecordDAO.Rows[0].ItemArray[0].ToString(), false);
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Método para obtener el grupo de reglas de impuesto del transportista en una zona específica
        /// </summary>
        /// <param name="strIdCarrier"></param>
        /// <param name="strIdCountry"></param>
        /// <param name="strIdState"></param>
        /// <returns></returns>
        public string getTaxRuleGroup(string strIdCarrier, string strIdCountry, string strIdState)
        {
            // Same two-step lookup as ImpuestoTransportistaZona, but returns column 1 as text, and
            // "0" when neither query has rows.
            DataTable dtbRecordDAO = obTaxRuleDAO.selectTaxCarrierZone(strIdCarrier, strIdCountry, strIdState);
            if (dtbRecordDAO != null && dtbRecordDAO.Rows.Count > 0)
            {
                return dtbRecordDAO.Rows[0].ItemArray[1].ToString();
            }
            else
            {
                dtbRecordDAO = obTaxRuleDAO.selectTaxCarrierZone(strIdCarrier, strIdCountry, "0");
                if (dtbRecordDAO != null && dtbRecordDAO.Rows.Count > 0)
                {
                    return dtbRecordDAO.Rows[0].ItemArray[1].ToString();
                }
                else
                {
                    return "0";
                }
            }
        }
        /// <summary>
        /// Método que busca el impuesto por país
        /// </summary>
        /// <param name="strIdTax"></param>
        /// <returns></returns>
        public string SeleccionaImpuestoPais(string strIdTax)
        {
            // The country comes from the strIdCountry setting, not from an argument.
            DataTable dtbTaxCountry = obTaxRuleDAO.select_tax_rule_por_country(strIdTax, Properties.Settings.Default.strIdCountry);
            string strIdTaxRule = "0";
            try
            {
                // Any exception while reading the first row, such as from an empty table, yields
                // "0" instead of reaching the caller.
                strIdTaxRule = dtbTaxCountry.Rows[0]["id_tax_rule"].ToString();
            }
            catch
            {
                strIdTaxRule = "0";
            }
            return strIdTaxRule;
        }
        /// <summary>
        /// Método para eliminar los impuestos
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public bool eliminarImpuesto(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The tax is handled by the DAO's updateToDelete command, an update rather than
                // the delete used elsewhere; its language rows are not touched.
                ejecutarComando(obTaxDAO.updateToDelete(strId));

                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Método para eliminar los grupos de reglas de impuestos
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public bool eliminarReglaImpuesto(string strId)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                //Eliminando el grupo de reglas de impuestos
                ejecutarComando(obTaxRulesGroupDAO.delete(strId));
                //Eliminando las reglas de impuestos
                ejecutarComando(obTaxRuleDAO.deleteFromTaxRuleGroup(strId));
                //Eliminando las tiendas asociadas a las reglas de impuestos
                ejecutarComando(obTaxRulesGroupShopDAO.delete(strId));

                // The three commands above share one transaction, so a failure in any of them
                // undoes the others before the message is shown.
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Método para guardar un impuesto
        /// </summary>
        /// <returns></returns>
        public bool guardarImpuesto()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The id returned by the insert is stored in obTaxDTO and then stamped on each
                // language row, so the header insert must run first.
                obTaxDTO.Id_tax = ejecutarComando(obTaxDAO.insert(obTaxDTO)).ToString();
                //Insertando los detalles del impuesto
                foreach (ps_tax_langDTO obTaxLang in lstTaxLangDTO)
                {
                    obTaxLang.Id_tax = obTaxDTO.Id_tax;
                    ejecutarComando(obTaxLangDAO.insert(obTaxLang));

                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Método que guarda un grupo de reglas de impuestos
        /// </summary>
        /// <returns></returns>
        public bool guardarGrupoReglaImpuesto()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                //Insertando el grupo de reglas de impuestos
                obTaxRulesGroupDTO.Id_tax_rules_group = ejecutarComando(obTaxRulesGroupDAO.insert(obTaxRulesGroupDTO)).ToString();
                //Insertando las tiendas del grupo de reglas de impuestos
                foreach (string strIdShop in Properties.Settings.Default.strTiendasSeleccionadas.Split(','))
                {
                    // One link row per entry of the comma-separated strTiendasSeleccionadas
                    // setting; "1,2" yields links for shops 1 and 2 with the new group id, each
                    // entry used as split, without trimming.
                    obTaxRulesGroupShopDTO = new ps_tax_rules_group_shopDTO();
                    obTaxRulesGroupShopDTO.Id_shop = strIdShop;
                    obTaxRulesGroupShopDTO.Id_tax_rules_group = obTaxRulesGroupDTO.Id_tax_rules_group;
                    ejecutarComando(obTaxRulesGroupShopDAO.insert(obTaxRulesGroupShopDTO));
                }
                //Insertando las reglas del grupo de impuestos
                foreach (ps_tax_ruleDTO obTaxRule in lstTaxRuleDTO)
                {
                    // Every rule in lstTaxRuleDTO is pointed at the new group id, whatever group
                    // it was loaded from.
                    obTaxRule.Id_tax_rules_group = obTaxRulesGroupDTO.Id_tax_rules_group;
                    ejecutarComando(obTaxRuleDAO.insert(obTaxRule));

                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Método que actualiza un grupo de reglas de impuestos
        /// </summary>
        /// <returns></returns>
        public bool actualizarGrupoReglaImpuesto()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The ToString result is discarded; only the update itself has an effect.
                ejecutarComando(obTaxRulesGroupDAO.update(obTaxRulesGroupDTO)).ToString();
                //Eliminar las reglas del grupo seleccionado
                ejecutarComando(obTaxRuleDAO.deleteFromTaxRuleGroup(this.obTaxRulesGroupDTO.Id_tax_rules_group));

                // Rules are replaced rather than updated: after the delete above the list is
                // inserted again, so it must hold the full set, and an empty list leaves the group
                // with no rules. Shop links are not changed.
                foreach (ps_tax_ruleDTO obTaxRule in lstTaxRuleDTO)
                {
                    obTaxRule.Id_tax_rules_group = obTaxRulesGroupDTO.Id_tax_rules_group;
                    ejecutarComando(obTaxRuleDAO.insert(obTaxRule));

                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Método que actualiza los datos del objeto en la BD
        /// </summary>
        /// <returns></returns>
        public bool actualizarImpuesto()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The ToString result is discarded; only the update itself has an effect.
                ejecutarComando(obTaxDAO.update(obTaxDTO)).ToString();
                //Guardando los detalles del impuesto
                foreach (ps_tax_langDTO obTaxLang in lstTaxLangDTO)
                {
                    // Each language entry is stamped with the current tax id before its update, so
                    // entries built for another tax are written against this one.
                    obTaxLang.Id_tax = obTaxDTO.Id_tax;
                    ejecutarComando(obTaxLangDAO.update(obTaxLang));

                }
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Método que actualiza en línea los datos del objeto en la BD
        /// </summary>
        /// <returns></returns>
        public bool actualizarInline()
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Only the DAO's updateInline command built from obTaxDTO runs; language rows are
                // not written.
                ejecutarComando(obTaxDAO.updateInline(obTaxDTO));
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        #endregion
    }
}
