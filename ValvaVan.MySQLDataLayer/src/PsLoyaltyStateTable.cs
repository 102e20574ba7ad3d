/*
 * Stores rows of loyalty_state, prefixed by strBDPrefix, each pairing the key id_loyalty_state
 * with a single other column, id_order_state. Each call builds SQL text with escaped, quoted
 * values and executes it through the inherited ejecutarConsulta or ejecutarComando. Inserts
 * swallow exceptions and return 0, while updates and deletes rethrow them.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsLoyaltyStateTable : QueryBD<ps_loyalty_stateDTO>, IAccesoDatos<ps_loyalty_stateDTO>
    {
        /// <summary>
        /// Holds the settings whose strBDPrefix is prepended to loyalty_state.
        /// </summary>
        private ISettingsService settingsService;

        public PsLoyaltyStateTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every row, unfiltered.
        /// </summary>
        public async Task<List<ps_loyalty_stateDTO>> Select()
        {
            List<ps_loyalty_stateDTO> lstLoyaltyState = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "loyalty_state;");

            return lstLoyaltyState;
        }

        /// <summary>
        /// Matches id_loyalty_state against the escaped strID in quotes.
        /// </summary>
        public async Task<List<ps_loyalty_stateDTO>> Select(string strID)
        {
            List<ps_loyalty_stateDTO> lstLoyaltyState = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "loyalty_state WHERE id_loyalty_state = '" + EscapeSql(strID) + "' ;");

            return lstLoyaltyState;
        }

        /// <summary>
        /// Writes only id_order_state, so the new row's id_loyalty_state is not taken from the DTO.
        /// Returns ejecutarComando's result, or 0 on any exception.
        /// </summary>
        public async Task<int> Insert(ps_loyalty_stateDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "loyalty_state` (`id_order_state`) VALUES('" + EscapeSql(instance.Id_order_state) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same single-column INSERT as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_loyalty_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "loyalty_state` (`id_order_state`) VALUES('" + EscapeSql(instance.Id_order_state) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Changes id_order_state on the row with the given Id_loyalty_state; exceptions reach the
        /// caller.
        /// </summary>
        public async Task Update(ps_loyalty_stateDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "loyalty_state` set `id_order_state`='" + EscapeSql(instance.Id_order_state) + "'  where `id_loyalty_state`= '" + EscapeSql(instance.Id_loyalty_state) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_loyalty_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "loyalty_state` set `id_order_state`='" + EscapeSql(instance.Id_order_state) + "'  where `id_loyalty_state`= '" + EscapeSql(instance.Id_loyalty_state) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by Id_loyalty_state alone; exceptions reach the caller.
        /// </summary>
        public async Task Delete(ps_loyalty_stateDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "loyalty_state` WHERE `id_loyalty_state` = '" + EscapeSql(instance.Id_loyalty_state) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_loyalty_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "loyalty_state` WHERE `id_loyalty_state` = '" + EscapeSql(instance.Id_loyalty_state) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes. Null gives null and so an empty literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
	}
}
