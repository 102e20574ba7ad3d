/*
 * Works on the prefixed cart_rule_combination table, where each row pairs two cart rules in the
 * columns id_cart_rule_1 and id_cart_rule_2. Every statement is one concatenated string: the
 * settings prefix plus the table name, with both rule ids escaped through SqlLiteral.Escape and
 * quoted. Queries go to ejecutarConsulta and commands to ejecutarComando, both inherited from
 * QueryBD. Because every filter names the columns in a fixed order, a pair is found only in the
 * order it was stored. Inserts return 0 on failure, and updates and deletes rethrow.
 */
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCartRuleCombinationTable : QueryBD<ps_cart_rule_combinationDTO>, IAccesoDatos<ps_cart_rule_combinationDTO>
    {
        // MySql
        private ISettingsService settingsService;
        /// <summary>
        /// The service is kept so strBDPrefix can be read whenever a statement is built.
        /// </summary>
        public PsCartRuleCombinationTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every stored rule pair in a single list.
        /// </summary>
        public async Task<List<ps_cart_rule_combinationDTO>> Select()
        {
            // ejecutar consulta
            List<ps_cart_rule_combinationDTO> lstCartRuleCombination = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "cart_rule_combination;");

            // devolver datasets
            return lstCartRuleCombination;
        }

        public async Task<List<ps_cart_rule_combinationDTO>> Select(string strID)
        {
            // Only id_cart_rule_1 is compared. If rule 3 was stored as (8, 3), asking for 3 does
            // not return that row, because 3 sits in the second column.
            List<ps_cart_rule_combinationDTO> lstCartRuleCombination = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "cart_rule_combination WHERE id_cart_rule_1 = '" + SqlLiteral.Escape(strID) + "' ;");

            // devolver datasets
            return lstCartRuleCombination;
        }


        public async Task<int> Insert(ps_cart_rule_combinationDTO instance)
        {
            try
            {
                // The pair is written in the order given, so to this code (3, 8) and (8, 3) are
                // two different rows.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_combination` (`id_cart_rule_1`,`id_cart_rule_2`) VALUES('" + SqlLiteral.Escape(instance.Id_cart_rule_1) + "','" + SqlLiteral.Escape(instance.Id_cart_rule_2) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception turns into a return value of 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cart_rule_combinationDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the INSERT built by Insert unchanged and returns 0 on failure as well.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_combination` (`id_cart_rule_1`,`id_cart_rule_2`) VALUES('" + SqlLiteral.Escape(instance.Id_cart_rule_1) + "','" + SqlLiteral.Escape(instance.Id_cart_rule_2) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches on id_cart_rule_1 and id_cart_rule_2, so only that one pair is touched.
        /// </summary>
        public async Task Update(ps_cart_rule_combinationDTO instance)
        {
            try
            {
                // Failures reach the caller.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_combination` set `id_cart_rule_2`='" + SqlLiteral.Escape(instance.Id_cart_rule_2) + "'  where `id_cart_rule_1`= '" + SqlLiteral.Escape(instance.Id_cart_rule_1) + "' AND `id_cart_rule_2`= '" + SqlLiteral.Escape(instance.Id_cart_rule_2) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_cart_rule_combinationDTO instance, string constant, string tableName)
        {
            try
            {
                // The same UPDATE as Update, from the same two fields.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_combination` set `id_cart_rule_2`='" + SqlLiteral.Escape(instance.Id_cart_rule_2) + "'  where `id_cart_rule_1`= '" + SqlLiteral.Escape(instance.Id_cart_rule_1) + "' AND `id_cart_rule_2`= '" + SqlLiteral.Escape(instance.Id_cart_rule_2) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_cart_rule_combinationDTO instance)
        {
            try
            {
                // Both ids must match in their stored columns. Deleting (8, 3) leaves a row stored
                // as (3, 8) untouched.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_combination` WHERE `id_cart_rule_1` = '" + SqlLiteral.Escape(instance.Id_cart_rule_1) + "' AND `id_cart_rule_2`= '" + SqlLiteral.Escape(instance.Id_cart_rule_2) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception with its original stack trace.
                throw;
            }
        }

        public async Task DeleteDirectly(ps_cart_rule_combinationDTO instance, string constant, string tableName)
        {
            try
            {

                // The same DELETE as Delete, with the same column order and rethrow.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_combination` WHERE `id_cart_rule_1` = '" + SqlLiteral.Escape(instance.Id_cart_rule_1) + "' AND `id_cart_rule_2`= '" + SqlLiteral.Escape(instance.Id_cart_rule_2) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
