/*
 * Stores the name of each supply order state per language as ps_supply_order_state_langDTO rows in
 * strBDPrefix plus supply_order_state_lang. A row is identified by the pair id_supply_order_state
 * and id_lang. Updates and deletes match on both columns, while Select(string) filters on the
 * state id alone and returns every language row of that state. Statements are built as text and
 * run through the inherited ejecutarConsulta and ejecutarComando. Inserts return 0 on any
 * exception, and the other writes rethrow.
 */
using ValvaVan.MySQLDataLayer;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using Devart.Data.MySql;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsSupplyOrderStateLangTable : QueryBD<ps_supply_order_state_langDTO>, IAccesoDatos<ps_supply_order_state_langDTO>
    {
        private ISettingsService settingsService;

        public PsSupplyOrderStateLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes and then single quotes so that a name stays inside its quoted
        /// literal; Don't becomes Don''t, and null gives an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_supply_order_state_langDTO>> Select()
        {
            // Returns the rows of all states in all languages together.
            List<ps_supply_order_state_langDTO> lstSupplyOrderStateLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_state_lang;");
            return lstSupplyOrderStateLang;
        }

        /// <summary>
        /// strID is a state id, not a row key. If state 3 has names in two languages, the call
        /// returns two rows, one for each id_lang.
        /// </summary>
        public async Task<List<ps_supply_order_state_langDTO>> Select(string strID)
        {
            List<ps_supply_order_state_langDTO> lstSupplyOrderStateLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_state_lang WHERE id_supply_order_state = '" + EscapeSql(strID) + "' ;");
            return lstSupplyOrderStateLang;
        }

        /// <summary>
        /// Any exception comes back as 0, so if the table rejects a duplicate state and language
        /// pair, the caller sees 0 rather than an error.
        /// </summary>
        public async Task<int> Insert(ps_supply_order_state_langDTO instance)
		{
			try
			{
			// All three columns come from the caller, with no generated key. All three are
			// escaped.
			int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_state_lang` (`id_supply_order_state`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_supply_order_state) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
			return baseId;
			}
			catch (Exception)
			{
				return 0;
			}
		
		}
        /// <summary>
        /// Same INSERT as Insert, with the same 0-on-exception result.
        /// </summary>
        public async Task<int> InsertDirectly(ps_supply_order_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_state_lang` (`id_supply_order_state`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_supply_order_state) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
           
        }

        /// <summary>
        /// Both id_supply_order_state and id_lang are matched here, so only that one language row
        /// receives this name.
        /// </summary>
        public async Task Update(ps_supply_order_state_langDTO instance)
		{
			// id_lang is set to the same value the WHERE clause matches on, so in effect only name
			// changes. This method cannot move a row to another language.
			try
			{
			// Every value is escaped.
			int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_state_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_supply_order_state`= '" + EscapeSql(instance.Id_supply_order_state) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
			
			}
			catch (Exception)
			{
				throw;
			}				
		}

		/// <summary>
		/// Same UPDATE as Update, matched on both key columns.
		/// </summary>
		public async Task UpdateDirectly(ps_supply_order_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_state_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_supply_order_state`= '" + EscapeSql(instance.Id_supply_order_state) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

		/// <summary>
		/// Both key values are appended unquoted and unescaped, so each must print as a number.
		/// State 3 and language 1 give WHERE `id_supply_order_state` = 3 AND `id_lang`= 1, which
		/// removes only that one language row.
		/// </summary>
		public async Task Delete(ps_supply_order_state_langDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_state_lang` WHERE `id_supply_order_state` = " + instance.Id_supply_order_state +   " AND `id_lang`= " + instance.Id_lang +  ";");
			}
			catch (Exception ){ throw; }   
		}

		/// <summary>
		/// Same DELETE as Delete, built from the same two key values.
		/// </summary>
		public async Task DeleteDirectly(ps_supply_order_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_state_lang` WHERE `" + "id_supply_order_state" + "` = " + instance.Id_supply_order_state +   " AND `id_lang`= " + instance.Id_lang +  ";");
            }
            catch (Exception ){ throw; }   
        }
    }
}
