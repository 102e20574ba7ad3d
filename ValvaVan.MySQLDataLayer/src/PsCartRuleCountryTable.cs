/*
 * Reads and writes rows of the prefixed cart_rule_country table, where each row pairs an
 * id_cart_rule with an id_country. Each query and command method builds one SQL string from the
 * configured table prefix and the DTO's values. Every value passes through SqlValue.Escape and
 * sits inside single quotes. The string then goes to the base class's ejecutarConsulta for reads
 * or ejecutarComando for writes. The inserts turn any exception into a result of 0, while the
 * updates and deletes pass exceptions on; nothing is kept between calls except the injected
 * settings service.
 */
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// The DTO type argument sets what the base class's ejecutarConsulta hands back; this class
    /// only composes the statements.
    /// </summary>
    public class PsCartRuleCountryTable: BD.QueryBD<ps_cart_rule_countryDTO>,IAccesoDatos<ps_cart_rule_countryDTO>
    {
        /// <summary>
        /// strBDPrefix is read from here on every call, so the table name is built anew each time
        /// rather than captured at construction.
        /// </summary>
        private ISettingsService settingsService;
        public PsCartRuleCountryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_cart_rule_countryDTO>> Select()
        {
            // With a prefix of "ps_" the statement becomes SELECT * from ps_cart_rule_country; and
            // the whole table comes back unfiltered.
            List<ps_cart_rule_countryDTO> lstCartRuleCountry = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_country;");
            return lstCartRuleCountry;
        }
        public async Task<List<ps_cart_rule_countryDTO>> Select(string strID)
        {
            // Filters on id_cart_rule alone, so the result holds every country row of that rule:
            // none when nothing matches, several when the rule is tied to several countries. A
            // null strID is written as the literal ''.
            List<ps_cart_rule_countryDTO> lstCartRuleCountry = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_country WHERE id_cart_rule = '" + SqlValue.Escape(strID) + "' ;");
            return lstCartRuleCountry;
        }

        public async Task<int> Insert(ps_cart_rule_countryDTO instance)
        {
            try
            {
                // The column list sets the value order: Id_cart_rule fills id_cart_rule and
                // Id_country fills id_country. Whatever int ejecutarComando returns is passed back
                // unchanged.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_country` (`id_cart_rule`,`id_country`) VALUES('" + SqlValue.Escape(instance.Id_cart_rule) + "','" + SqlValue.Escape(@instance.Id_country) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Both a database error and a null instance, which throws while the string is
                // built, end here, so callers must read 0 as a possible failure.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cart_rule_countryDTO instance, string constant, string tableName)
        {

            try
            {
                // Sends the same INSERT as Insert, with the same 0 on any exception.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_country` (`id_cart_rule`,`id_country`) VALUES('" + SqlValue.Escape(instance.Id_cart_rule) + "','" + SqlValue.Escape(@instance.Id_country) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// The WHERE clause matches id_cart_rule and id_country, so only that one country row of
        /// the rule is touched.
        /// </summary>
        public async Task Update(ps_cart_rule_countryDTO instance)
        {
            // Exceptions reach the caller.
            try { 
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_country` set `id_country`='" + SqlValue.Escape(instance.Id_country) + "'  where `id_cart_rule`= '" + SqlValue.Escape(@instance.Id_cart_rule) + "' AND `id_country`= '" + SqlValue.Escape(instance.Id_country) + "';");

            }
            catch (Exception)
            {
                throw;
            }

        }
        public async Task UpdateDirectly(ps_cart_rule_countryDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_country` set `id_country`='" + SqlValue.Escape(instance.Id_country) + "'  where `id_cart_rule`= '" + SqlValue.Escape(@instance.Id_cart_rule) + "' AND `id_country`= '" + SqlValue.Escape(instance.Id_country) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

     
        public async Task Delete(ps_cart_rule_countryDTO instance)
        {
            

            try
            {
                // Both key columns must match, so removing one country from a rule leaves its
                // other countries in place.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_country` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_country`= '" + SqlValue.Escape(@instance.Id_country) + "';");

            }
            catch (Exception)
            {
                throw;
            }

        }
        public async Task DeleteDirectly(ps_cart_rule_countryDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_country` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_country`= '" + SqlValue.Escape(@instance.Id_country) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
       
    }
}
