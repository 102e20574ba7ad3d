/*
 * Reads and changes the prefixed cart_rule_carrier table, which pairs a cart rule with a carrier.
 * Every statement is assembled as text: the settings prefix plus the table name, with id_cart_rule
 * and id_carrier escaped by SqlLiteral.Escape and wrapped in single quotes. Reads go through
 * ejecutarConsulta and writes through ejecutarComando, both from QueryBD. Insert methods return 0
 * when anything throws, while update and delete methods rethrow.
 */
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCartRuleCarrierTable : QueryBD<ps_cart_rule_carrierDTO>, IAccesoDatos<ps_cart_rule_carrierDTO>
    {
        // MySql
        private ISettingsService settingsService;
        /// <summary>
        /// The stored service provides strBDPrefix each time a statement is built.
        /// </summary>
        public PsCartRuleCarrierTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns all rule-carrier pairs in one list.
        /// </summary>
        public async Task<List<ps_cart_rule_carrierDTO>> Select()
        {
            // ejecutar consulta
            List<ps_cart_rule_carrierDTO> lstCartRuleCarrier = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "cart_rule_carrier;");

            // devolver datasets
            return lstCartRuleCarrier;
        }

        public async Task<List<ps_cart_rule_carrierDTO>> Select(string strID)
        {
            // Filters on the rule, not the carrier, so this returns every carrier linked to one
            // cart rule. strID 4 gives id_cart_rule = '4'.
            List<ps_cart_rule_carrierDTO> lstCartRuleCarrier = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "cart_rule_carrier WHERE id_cart_rule = '" + SqlLiteral.Escape(strID) + "' ;");

            // devolver datasets
            return lstCartRuleCarrier;
        }


        public async Task<int> Insert(ps_cart_rule_carrierDTO instance)
        {
            try
            {
                // Values go in as id_cart_rule then id_carrier, each escaped and quoted. Swapping
                // the DTO fields would store the pair reversed.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_carrier` (`id_cart_rule`,`id_carrier`) VALUES('" + SqlLiteral.Escape(instance.Id_cart_rule) + "','" + SqlLiteral.Escape(instance.Id_carrier) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception is swallowed here, and 0 is returned.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cart_rule_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                // The same INSERT as Insert, with identical failure handling.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_carrier` (`id_cart_rule`,`id_carrier`) VALUES('" + SqlLiteral.Escape(instance.Id_cart_rule) + "','" + SqlLiteral.Escape(instance.Id_carrier) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches on id_cart_rule and id_carrier, so only that one link row is touched.
        /// </summary>
        public async Task Update(ps_cart_rule_carrierDTO instance)
        {
            try
            {
                // Errors reach the caller.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_carrier` set `id_carrier`='" + SqlLiteral.Escape(instance.Id_carrier) + "'  where `id_cart_rule`= '" + SqlLiteral.Escape(instance.Id_cart_rule) + "' AND `id_carrier`= '" + SqlLiteral.Escape(instance.Id_carrier) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_cart_rule_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                // The same UPDATE as Update, from the same two fields.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_carrier` set `id_carrier`='" + SqlLiteral.Escape(instance.Id_carrier) + "'  where `id_cart_rule`= '" + SqlLiteral.Escape(instance.Id_cart_rule) + "' AND `id_carrier`= '" + SqlLiteral.Escape(instance.Id_carrier) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_cart_rule_carrierDTO instance)
        {
            try
            {
                // Removes only the link between this rule and this carrier, and the rule's links
                // to other carriers stay.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_carrier` WHERE `id_cart_rule` = '" + SqlLiteral.Escape(instance.Id_cart_rule) + "' AND `id_carrier`= '" + SqlLiteral.Escape(instance.Id_carrier) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, so the original exception reaches the caller.
                throw;
            }
        }

        public async Task DeleteDirectly(ps_cart_rule_carrierDTO instance, string constant, string tableName)
        {
            try
            {

                // The same DELETE as Delete, and failures rethrow.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_carrier` WHERE `id_cart_rule` = '" + SqlLiteral.Escape(instance.Id_cart_rule) + "' AND `id_carrier`= '" + SqlLiteral.Escape(instance.Id_carrier) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
