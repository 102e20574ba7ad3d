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
    /// <summary>
    /// Data access for supply_order_state_lang, which holds one name per state and language.
    /// </summary>
    public class PsSupplyOrderStateLangTable : QueryBD<ps_supply_order_state_langDTO>, IAccesoDatos<ps_supply_order_state_langDTO>
    {
        private ISettingsService settingsService;

        public PsSupplyOrderStateLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        private static string EscapeSql(object value)
        {
            // Doubles backslashes and single quotes so names stay inside their quoted literal. A
            // null name becomes an empty string.
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_supply_order_state_langDTO>> Select()
        {
            List<ps_supply_order_state_langDTO> lstSupplyOrderStateLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_state_lang;");
            return lstSupplyOrderStateLang;
        }

        public async Task<List<ps_supply_order_state_langDTO>> Select(string strID)
        {
            // Filters only on the state id, so the result holds that state's row for every
            // language.
            List<ps_supply_order_state_langDTO> lstSupplyOrderStateLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_state_lang WHERE id_supply_order_state = '" + EscapeSql(strID) + "' ;");
            return lstSupplyOrderStateLang;
        }

        public async Task<int> Insert(ps_supply_order_state_langDTO instance)
		{
			try
			{
			// All three columns come from the caller, with no generated key. Only the name is
			// escaped.
			int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_state_lang` (`id_supply_order_state`,`id_lang`,`name`) VALUES('" + instance.Id_supply_order_state + "','" + instance.Id_lang + "','" + EscapeSql(instance.Name) + "');");
			return baseId;
			}
			catch (Exception)
			{
				return 0;
			}
		
		}
        public async Task<int> InsertDirectly(ps_supply_order_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_state_lang` (`id_supply_order_state`,`id_lang`,`name`) VALUES('" + instance.Id_supply_order_state + "','" + instance.Id_lang + "','" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
           
        }

        /// <summary>
        /// Only id_supply_order_state is matched here, so every language row of that state receives
        /// this id_lang and name.
        /// </summary>
        public async Task Update(ps_supply_order_state_langDTO instance)
		{
			try
			{
			// The name is escaped, while id_lang and the state id are written as their ToString
			// text.
			int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_state_lang` set `id_lang`='" + instance.Id_lang + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_supply_order_state`= '" + instance.Id_supply_order_state + "';");
			
			}
			catch (Exception)
			{
			}				
		}

		public async Task UpdateDirectly(ps_supply_order_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_state_lang` set `id_lang`='" + instance.Id_lang + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_supply_order_state`= '" + instance.Id_supply_order_state + "';");
            }
            catch (Exception)
            {
            }

        }

		public async Task Delete(ps_supply_order_state_langDTO instance)
		{
			try
			{
				// Both state and language must match, so only that single translation is removed.
				// Both values are concatenated unquoted and must be numeric.
				int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_state_lang` WHERE `id_supply_order_state` = " + instance.Id_supply_order_state +   " AND `id_lang`= " + instance.Id_lang +  ";");
			}
			catch (Exception ){}   
		}

		public async Task DeleteDirectly(ps_supply_order_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Uses the same two-column match as Delete; constant and tableName are not used.
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_state_lang` WHERE `" + "id_supply_order_state" + "` = " + instance.Id_supply_order_state +   " AND `id_lang`= " + instance.Id_lang +  ";");
            }
            catch (Exception ){}   
        }
    }
}
