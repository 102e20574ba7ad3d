/*
 * Maps per-language loyalty state names to and from the prefixed loyalty_state_lang table. It
 * builds SQL text and hands it to the inherited ejecutarConsulta for reads and ejecutarComando for
 * writes. Every value goes through EscapeSql and is wrapped in single quotes, and the table prefix
 * is read from the settings service on each call. Insert methods swallow exceptions and return 0,
 * while update and delete methods let exceptions reach the caller. Each Directly variant ignores
 * its constant and tableName arguments and runs the same statement as its plain counterpart.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Reads and writes per-language names of loyalty states. Each row is identified by
    /// id_loyalty_state together with id_lang.
    /// </summary>
    public class PsLoyaltyStateLangTable : QueryBD<ps_loyalty_state_langDTO>, IAccesoDatos<ps_loyalty_state_langDTO>
    {
        /// <summary>
        /// Set once by the constructor and read for strBDPrefix in every method, so a null service
        /// makes each call throw before any SQL is sent.
        /// </summary>
        private ISettingsService settingsService;

        public PsLoyaltyStateLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_loyalty_state_langDTO>> Select()
        {
            // With prefix "ps_" this reads all of ps_loyalty_state_lang, every state in every
            // language.
            List<ps_loyalty_state_langDTO> lstLoyaltyStateLang = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "loyalty_state_lang;");

            return lstLoyaltyStateLang;
        }

        public async Task<List<ps_loyalty_state_langDTO>> Select(string strID)
        {
            // Filters on id_loyalty_state only, so one row comes back for each language.
            List<ps_loyalty_state_langDTO> lstLoyaltyStateLang = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "loyalty_state_lang WHERE id_loyalty_state = '" + EscapeSql(strID) + "' ;");

            return lstLoyaltyStateLang;
        }

        public async Task<int> Insert(ps_loyalty_state_langDTO instance)
        {
            try
            {
                // The caller supplies both key columns. A duplicate pair fails, and that returns
                // 0.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "loyalty_state_lang` (`id_loyalty_state`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_loyalty_state) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
                // The helper's result is passed through unchanged, while the catch below uses 0 to
                // signal failure.
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_loyalty_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert. The constant and tableName arguments are never read.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "loyalty_state_lang` (`id_loyalty_state`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_loyalty_state) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// If Id_loyalty_state or Id_lang is null, EscapeSql returns null and the WHERE compares
        /// that column against ''. A pair that matches no row leaves the table unchanged.
        /// </summary>
        public async Task Update(ps_loyalty_state_langDTO instance)
        {
            try
            {
                // The WHERE clause uses id_loyalty_state and id_lang, so only the matching language
                // row receives this name.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "loyalty_state_lang` set `name`='" + EscapeSql(instance.Name) + "'  where `id_loyalty_state`= '" + EscapeSql(instance.Id_loyalty_state) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                // Rethrowing keeps update failures visible to the caller, unlike Insert, which
                // turns them into 0.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_loyalty_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update. The constant and tableName arguments are not used.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "loyalty_state_lang` set `name`='" + EscapeSql(instance.Name) + "'  where `id_loyalty_state`= '" + EscapeSql(instance.Id_loyalty_state) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deleting a translation leaves the loyalty_state row and the other languages of that
        /// state in place.
        /// </summary>
        public async Task Delete(ps_loyalty_state_langDTO instance)
        {
            try
            {
                // Delete matches both key columns and removes just one translation.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "loyalty_state_lang` WHERE `id_loyalty_state` = '" + EscapeSql(instance.Id_loyalty_state) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_loyalty_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Identical to Delete. The extra arguments are ignored.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "loyalty_state_lang` WHERE `id_loyalty_state` = '" + EscapeSql(instance.Id_loyalty_state) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Backslashes are doubled before quotes, e.g. it's\ becomes it''s\\. Null returns null,
        /// which concatenates as an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Non-string values such as numeric ids go through ToString, so they are also sent as
            // quoted text.
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
	}
}
