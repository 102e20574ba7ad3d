/*
 * Reads and writes supply order states as ps_supply_order_stateDTO rows in the table strBDPrefix
 * plus supply_order_state. Each state is a set of flags plus a color. Every method composes SQL
 * text and passes it to the inherited ejecutarConsulta or ejecutarComando. The per-language names
 * of these states sit in supply_order_state_lang, which is handled by PsSupplyOrderStateLangTable,
 * and the statements here name only supply_order_state. Inserts return 0 on any exception, and the
 * other writes rethrow.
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
    public class PsSupplyOrderStateTable : QueryBD<ps_supply_order_stateDTO>, IAccesoDatos<ps_supply_order_stateDTO>
    {
        private ISettingsService settingsService;

        public PsSupplyOrderStateTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Flags are written as whatever text their property type prints through Convert.ToString:
        /// an int 1 gives '1', and a bool true would give 'True'.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every state with all its flags. No language filter applies, because names are
        /// not kept in this table.
        /// </summary>
        public async Task<List<ps_supply_order_stateDTO>> Select()
        {
            List<ps_supply_order_stateDTO> lstSupplyOrderState = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_state;");
            return lstSupplyOrderState;
        }

        /// <summary>
        /// Matches the state whose id equals the escaped strID, for example '4'. The result is
        /// still a list.
        /// </summary>
        public async Task<List<ps_supply_order_stateDTO>> Select(string strID)
        {
            List<ps_supply_order_stateDTO> lstSupplyOrderState = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_state WHERE id_supply_order_state = '" + EscapeSql(strID) + "' ;");
            return lstSupplyOrderState;
        }

        /// <summary>
        /// Passes back the int from ejecutarComando unchanged, or returns 0 when any exception is
        /// thrown.
        /// </summary>
        public async Task<int> Insert(ps_supply_order_stateDTO instance)
		{
			try
			{
			// Each flag is written as the escaped ToString text of its property inside quotes, and
			// so is the color. The id is not supplied because the table assigns it.
			int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_state` (`delivery_note`,`editable`,`receipt_state`,`pending_receipt`,`enclosed`,`color`) VALUES('" + EscapeSql(instance.Delivery_note) + "','" + EscapeSql(instance.Editable) + "','" + EscapeSql(instance.Receipt_state) + "','" + EscapeSql(instance.Pending_receipt) + "','" + EscapeSql(instance.Enclosed) + "','" + EscapeSql(instance.Color) + "');");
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
        public async Task<int> InsertDirectly(ps_supply_order_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_state` (`delivery_note`,`editable`,`receipt_state`,`pending_receipt`,`enclosed`,`color`) VALUES('" + EscapeSql(instance.Delivery_note) + "','" + EscapeSql(instance.Editable) + "','" + EscapeSql(instance.Receipt_state) + "','" + EscapeSql(instance.Pending_receipt) + "','" + EscapeSql(instance.Enclosed) + "','" + EscapeSql(instance.Color) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
           
        }

        public async Task Update(ps_supply_order_stateDTO instance)
		{
			try
			{
			// Rewrites every flag and the color on the row with this id. Exceptions reach the caller.
			int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_state` set `delivery_note`='" + EscapeSql(instance.Delivery_note) + "', `editable`='" + EscapeSql(instance.Editable) + "', `receipt_state`='" + EscapeSql(instance.Receipt_state) + "', `pending_receipt`='" + EscapeSql(instance.Pending_receipt) + "', `enclosed`='" + EscapeSql(instance.Enclosed) + "', `color`='" + EscapeSql(instance.Color) + "'  where `id_supply_order_state`= '" + EscapeSql(instance.Id_supply_order_state) + "';");
			
			}
			catch (Exception)
			{
				throw;
			}				
		}

		/// <summary>
		/// Same UPDATE as Update, matched on Id_supply_order_state.
		/// </summary>
		public async Task UpdateDirectly(ps_supply_order_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_state` set `delivery_note`='" + EscapeSql(instance.Delivery_note) + "', `editable`='" + EscapeSql(instance.Editable) + "', `receipt_state`='" + EscapeSql(instance.Receipt_state) + "', `pending_receipt`='" + EscapeSql(instance.Pending_receipt) + "', `enclosed`='" + EscapeSql(instance.Enclosed) + "', `color`='" + EscapeSql(instance.Color) + "'  where `id_supply_order_state`= '" + EscapeSql(instance.Id_supply_order_state) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

		/// <summary>
		/// The id is appended without quotes or EscapeSql, so it must print as a number; 2 gives
		/// WHERE `id_supply_order_state` = 2. The statement names only supply_order_state, so the
		/// state's language rows need their own delete call.
		/// </summary>
		public async Task Delete(ps_supply_order_stateDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_state` WHERE `id_supply_order_state` = " + instance.Id_supply_order_state);
			}
			catch (Exception ){ throw; }   
		}

		/// <summary>
		/// Same DELETE as Delete, with the column name joined from literals.
		/// </summary>
		public async Task DeleteDirectly(ps_supply_order_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_state` WHERE `" + "id_supply_order_state" + "` = " + instance.Id_supply_order_state);
            }
            catch (Exception ){ throw; }   
        }
    }
}
