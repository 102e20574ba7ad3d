/*
 * Records and reads statssearch rows as ps_statssearchDTO objects, each holding a shop, a shop
 * group, the searched keywords, a result count and the time added. Queries are string-built with
 * the configured table prefix and escaped values, then run through QueryBD's ejecutarConsulta for
 * reads and ejecutarComando for writes. Keywords come from users, so Escape is what keeps quotes
 * and backslashes in them inside the SQL literal. Inserts map any exception to 0, while updates
 * and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Each plain method and its Directly partner emit the same SQL.
    /// </summary>
    public class PsStatssearchTable : QueryBD<ps_statssearchDTO>, IAccesoDatos<ps_statssearchDTO>
    {
		/// <summary>
		/// Supplies strBDPrefix at the time each statement is built.
		/// </summary>
		private ISettingsService settingsService;
		
        public PsStatssearchTable(ISettingsService settingsService)
        {
			this.settingsService = settingsService;
		}

        /// <summary>
        /// Null becomes '', then backslashes and single quotes are doubled, so a Keywords value of
        /// kid's \ toys is written as 'kid''s \\ toys'.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Reads all search statistics rows from the prefixed table.
        /// </summary>
        public async Task<List<ps_statssearchDTO>> Select()
        {
            List<ps_statssearchDTO> lstStatssearch = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "statssearch;");

            return lstStatssearch;
        }

        /// <summary>
        /// Returns the list of rows whose id_statssearch matches the escaped id compared as a
        /// string.
        /// </summary>
        public async Task<List<ps_statssearchDTO>> Select(string strID)
        {
            List<ps_statssearchDTO> lstStatssearch = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "statssearch WHERE id_statssearch = '" + Escape(strID) + "' ;");

            return lstStatssearch;
        }


        /// <summary>
        /// The five columns and five values pair up in order. Date_add is sent as its ToString text
        /// inside quotes, so its format follows the current culture. Any exception is caught and 0
        /// is returned.
        /// </summary>
        public async Task<int> Insert(ps_statssearchDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "statssearch` (`id_shop`,`id_shop_group`,`keywords`,`results`,`date_add`) VALUES('" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Keywords) + "','" + Escape(instance.Results) + "','" + Escape(instance.Date_add) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Same INSERT as Insert, also returning 0 on exceptions.
        /// </summary>
        public async Task<int> InsertDirectly(ps_statssearchDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "statssearch` (`id_shop`,`id_shop_group`,`keywords`,`results`,`date_add`) VALUES('" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Keywords) + "','" + Escape(instance.Results) + "','" + Escape(instance.Date_add) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Overwrites all five data columns for the row keyed by Id_statssearch, including
        /// Date_add, so an update replaces the stored timestamp with the DTO's value. Exceptions
        /// are rethrown.
        /// </summary>
        public async Task Update(ps_statssearchDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "statssearch` set `id_shop`='" + Escape(instance.Id_shop) + "', `id_shop_group`='" + Escape(instance.Id_shop_group) + "', `keywords`='" + Escape(instance.Keywords) + "', `results`='" + Escape(instance.Results) + "', `date_add`='" + Escape(instance.Date_add) + "'  where `id_statssearch`= '" + Escape(instance.Id_statssearch) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_statssearchDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "statssearch` set `id_shop`='" + Escape(instance.Id_shop) + "', `id_shop_group`='" + Escape(instance.Id_shop_group) + "', `keywords`='" + Escape(instance.Keywords) + "', `results`='" + Escape(instance.Results) + "', `date_add`='" + Escape(instance.Date_add) + "'  where `id_statssearch`= '" + Escape(instance.Id_statssearch) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Id_statssearch goes into the WHERE clause unquoted, as a number literal; errors reach
        /// the caller.
        /// </summary>
        public async Task Delete(ps_statssearchDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "statssearch` WHERE `id_statssearch` = " + instance.Id_statssearch);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_statssearchDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "statssearch` WHERE `id_statssearch` = " + instance.Id_statssearch);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
