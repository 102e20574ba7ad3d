/*
 * Reads and writes rows of loyalty_history, prefixed by strBDPrefix, each carrying id_loyalty,
 * id_loyalty_state, points and date_add under the key id_loyalty_history. SQL is built as text
 * from escaped, quoted values and run through the inherited ejecutarConsulta and ejecutarComando.
 * Insert and InsertDirectly give 0 on any exception, while the update and delete methods rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsLoyaltyHistoryTable : QueryBD<ps_loyalty_historyDTO>, IAccesoDatos<ps_loyalty_historyDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, prepended to loyalty_history.
        /// </summary>
        private ISettingsService settingsService;

        public PsLoyaltyHistoryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_loyalty_historyDTO>> Select()
        {
            List<ps_loyalty_historyDTO> lstLoyaltyHistory = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "loyalty_history;");

            return lstLoyaltyHistory;
        }

        /// <summary>
        /// Filters by id_loyalty_history, not by id_loyalty, so it looks up a single history row
        /// rather than all rows of one loyalty record.
        /// </summary>
        public async Task<List<ps_loyalty_historyDTO>> Select(string strID)
        {
            List<ps_loyalty_historyDTO> lstLoyaltyHistory = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "loyalty_history WHERE id_loyalty_history = '" + EscapeSql(strID) + "' ;");

            return lstLoyaltyHistory;
        }

        /// <summary>
        /// Inserts id_loyalty, id_loyalty_state, points and date_add, leaving id_loyalty_history
        /// out. Points go through ToString, so a value of 150 is sent as '150'. The result of
        /// ejecutarComando is returned, or 0 if it throws.
        /// </summary>
        public async Task<int> Insert(ps_loyalty_historyDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "loyalty_history` (`id_loyalty`,`id_loyalty_state`,`points`,`date_add`) VALUES('" + EscapeSql(instance.Id_loyalty) + "','" + EscapeSql(instance.Id_loyalty_state) + "','" + EscapeSql(instance.Points) + "','" + EscapeSql(instance.Date_add) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same INSERT as Insert, with the same result of 0 on exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_loyalty_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "loyalty_history` (`id_loyalty`,`id_loyalty_state`,`points`,`date_add`) VALUES('" + EscapeSql(instance.Id_loyalty) + "','" + EscapeSql(instance.Id_loyalty_state) + "','" + EscapeSql(instance.Points) + "','" + EscapeSql(instance.Date_add) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Overwrites every non-key column, date_add included, on the row matching
        /// Id_loyalty_history; exceptions propagate.
        /// </summary>
        public async Task Update(ps_loyalty_historyDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "loyalty_history` set `id_loyalty`='" + EscapeSql(instance.Id_loyalty) + "', `id_loyalty_state`='" + EscapeSql(instance.Id_loyalty_state) + "', `points`='" + EscapeSql(instance.Points) + "', `date_add`='" + EscapeSql(instance.Date_add) + "'  where `id_loyalty_history`= '" + EscapeSql(instance.Id_loyalty_history) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_loyalty_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "loyalty_history` set `id_loyalty`='" + EscapeSql(instance.Id_loyalty) + "', `id_loyalty_state`='" + EscapeSql(instance.Id_loyalty_state) + "', `points`='" + EscapeSql(instance.Points) + "', `date_add`='" + EscapeSql(instance.Date_add) + "'  where `id_loyalty_history`= '" + EscapeSql(instance.Id_loyalty_history) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes a single history row by Id_loyalty_history; exceptions propagate.
        /// </summary>
        public async Task Delete(ps_loyalty_historyDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "loyalty_history` WHERE `id_loyalty_history` = '" + EscapeSql(instance.Id_loyalty_history) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_loyalty_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "loyalty_history` WHERE `id_loyalty_history` = '" + EscapeSql(instance.Id_loyalty_history) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes in the value's text. Null returns null, which the
        /// concatenation writes as ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
	}
}
