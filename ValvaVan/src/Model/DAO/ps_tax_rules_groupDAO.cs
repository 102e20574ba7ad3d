/*
 * Reads tax rules groups and active taxes from the prefixed tables and builds the SQL text that
 * creates, updates or deletes a group. Read methods open the Accesobd connection, run one query
 * and close it in finally, showing any exception in a MessageBox and returning null. The write
 * methods only return text for the caller to run; delete also passes it to sincronizarDAO in
 * embedded mode. getTaxRulesGroupsByShop maps joined rows into DTOs through Tools.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;
using ValvaVan.Model.Object;
using System.Data;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
   internal class ps_tax_rules_groupDAO : Accesobd
    {

        /// <summary>
        /// Escapes a value for use inside a quoted literal; null passes through and concatenates as
        /// ''.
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
                abrirConexion();

                strsql = "SELECT * from " + Properties.Settings.Default.strBDPrefix + "tax_rules_group;";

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
        /// Lists active taxes from the tax table with their names from tax_lang. No language is
        /// filtered, so a tax appears once for each distinct name across languages.
        /// </summary>
        public DataTable selectResume()
        {
            string strsql;
            try
            {
                abrirConexion();

                strsql = "SELECT DISTINCT A.`id_tax`,A.`rate`, B.`name` FROM `" + Properties.Settings.Default.strBDPrefix + "tax` as A INNER JOIN " +
                " `" + Properties.Settings.Default.strBDPrefix + "tax_lang` as B ON B.`id_tax` = A.`id_tax` WHERE A.`active` = '1'";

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

                strsql = "SELECT * from " + Properties.Settings.Default.strBDPrefix + "tax_rules_group WHERE id_tax_rules_group = '" + escaparTexto(strId) + "' ;";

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

        public DataTable selectGeneralResume()
        {
            string strsql;
            try
            {
                abrirConexion();

                // Lists all groups, active or not, together with their active flag.
                strsql = "SELECT DISTINCT A.`id_tax_rules_group`,A.`name`, A.`active` FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` as A ";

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

        public string insert(ps_tax_rules_groupDTO obNuevo)
        {
            // Only the name is escaped, while Active is inserted as a quoted value. The text is
            // returned for the caller to run.
            string strsql = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` (`name`,`active`) VALUES('"
                            + escaparTexto(obNuevo.Name) + "','"
                            + obNuevo.Active + "');";

            return strsql;
        }

        public string update(ps_tax_rules_groupDTO obActualizar)
        {
            // The row is chosen by Id_tax_rules_group, and only name and active are rewritten.
            string strsql = "Update `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` set "
                            + "`name`='" + escaparTexto(obActualizar.Name) + "', "
                            + "`active`='" + obActualizar.Active + "'  "
                            + "where `id_tax_rules_group`= '" + obActualizar.Id_tax_rules_group + "';";

            return strsql;
        }

        public string delete(string strId)
        {


            string strsql = "Delete FROM `" + Properties.Settings.Default.strBDPrefix + "tax_rules_group` where `id_tax_rules_group`= '" + escaparTexto(strId) + "';";
            // In embedded mode the DELETE text goes to sincronizarDAO as soon as it is built. The
            // group's rules are not touched by this statement.
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO eliminarT = new sincronizarDAO();
                eliminarT.Inserta_deleteLocal(strsql);
            }
            return strsql;
        }


        /**
         * Method getTaxRulesGroupsByShop
         * Gives the tax rules groups of a specific shop
         * @param int id_shop
         * @return List<ps_tax_rules_groupDTO> taxRules
         */
        public List<ps_tax_rules_groupDTO> getTaxRulesGroupsByShop(int id_shop)
        {
            // id_shop is an int formatted straight into the WHERE clause. SELECT * over the join
            // returns the columns of both tables, and Tools maps them onto the DTO.
            return Tools.ejecutaConsultaGenericoTabla<ps_tax_rules_groupDTO>("Select * from " +
                        Properties.Settings.Default.strBDPrefix + "tax_rules_group_shop as trgs " +
                        " inner join " + Properties.Settings.Default.strBDPrefix + "tax_rules_group as trg " +
                        "on( trgs.id_tax_rules_group = trg.id_tax_rules_group ) " +
                        String.Format(" where id_shop={0} ", id_shop));
        }


 
 



    }
}
