/*
 * Maps the supply order history table to ps_supply_order_historyDTO objects by building MySQL
 * statements as text. Reads go through ejecutarConsulta and writes through ejecutarComando, both
 * inherited from QueryBD. Every statement names its table as settingsService.strBDPrefix followed
 * by supply_order_history. Values pass through EscapeSql and are quoted, except in the two delete
 * methods, which append the key as it is. Inserts turn any exception into a return of 0, while
 * updates and deletes pass exceptions on to the caller.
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
    /// <summary>
    /// Each Directly method builds the same SQL text as its plain counterpart.
    /// </summary>
    public class PsSupplyOrderHistoryTable : QueryBD<ps_supply_order_historyDTO>, IAccesoDatos<ps_supply_order_historyDTO>
    {
        /// <summary>
        /// strBDPrefix is read each time a statement is built, not at construction, so the next
        /// call uses the prefix the service holds at that moment.
        /// </summary>
        private ISettingsService settingsService;

        public PsSupplyOrderHistoryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Convert.ToString gives an empty string for null, then every backslash is doubled and
        /// every single quote is doubled, so O'Brien becomes O''Brien and a\b becomes a\\b. Numbers
        /// and dates are formatted with the current culture.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every row with no filter or ordering; with a prefix of ps_ the statement is
        /// SELECT * from ps_supply_order_history;.
        /// </summary>
        public async Task<List<ps_supply_order_historyDTO>> Select()
        {
            List<ps_supply_order_historyDTO> lstSupplyOrderHistory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_history;");
            return lstSupplyOrderHistory;
        }

        /// <summary>
        /// The id is escaped and quoted, so 7 gives WHERE id_supply_order_history = '7'. The result
        /// is a list even when only one row matches.
        /// </summary>
        public async Task<List<ps_supply_order_historyDTO>> Select(string strID)
        {
            List<ps_supply_order_historyDTO> lstSupplyOrderHistory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_history WHERE id_supply_order_history = '" + EscapeSql(strID) + "' ;");
            return lstSupplyOrderHistory;
        }

        /// <summary>
        /// Returns the int that ejecutarComando gives back, or 0 when any exception is thrown, so a
        /// failure shows up to the caller only as 0.
        /// </summary>
        public async Task<int> Insert(ps_supply_order_historyDTO instance)
		{
			try
			{
			// The id is not sent because the table assigns it. Every value is escaped.
			int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_history` (`id_supply_order`,`id_employee`,`employee_lastname`,`employee_firstname`,`id_state`,`date_add`) VALUES('" + EscapeSql(instance.Id_supply_order) + "','" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Employee_lastname) + "','" + EscapeSql(instance.Employee_firstname) + "','" + EscapeSql(instance.Id_state) + "','" + EscapeSql(instance.Date_add) + "');");
			return baseId;
			}
			catch (Exception)
			{
				return 0;
			}
		
		}
        /// <summary>
        /// Runs the same INSERT as Insert and also returns 0 on any exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_supply_order_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_history` (`id_supply_order`,`id_employee`,`employee_lastname`,`employee_firstname`,`id_state`,`date_add`) VALUES('" + EscapeSql(instance.Id_supply_order) + "','" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Employee_lastname) + "','" + EscapeSql(instance.Employee_firstname) + "','" + EscapeSql(instance.Id_state) + "','" + EscapeSql(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
           
        }

        public async Task Update(ps_supply_order_historyDTO instance)
		{
			try
			{
			// Every column except the key is overwritten from the instance. Any exception
			// reaches the caller.
			int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_history` set `id_supply_order`='" + EscapeSql(instance.Id_supply_order) + "', `id_employee`='" + EscapeSql(instance.Id_employee) + "', `employee_lastname`='" + EscapeSql(instance.Employee_lastname) + "', `employee_firstname`='" + EscapeSql(instance.Employee_firstname) + "', `id_state`='" + EscapeSql(instance.Id_state) + "', `date_add`='" + EscapeSql(instance.Date_add) + "'  where `id_supply_order_history`= '" + EscapeSql(instance.Id_supply_order_history) + "';");
			
			}
			catch (Exception)
			{
				// throw; rethrows the same exception and keeps its original stack trace.
				throw;
			}				
		}

		/// <summary>
		/// Runs the same UPDATE as Update, matched on Id_supply_order_history, and rethrows in the
		/// same way.
		/// </summary>
		public async Task UpdateDirectly(ps_supply_order_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_history` set `id_supply_order`='" + EscapeSql(instance.Id_supply_order) + "', `id_employee`='" + EscapeSql(instance.Id_employee) + "', `employee_lastname`='" + EscapeSql(instance.Employee_lastname) + "', `employee_firstname`='" + EscapeSql(instance.Employee_firstname) + "', `id_state`='" + EscapeSql(instance.Id_state) + "', `date_add`='" + EscapeSql(instance.Date_add) + "'  where `id_supply_order_history`= '" + EscapeSql(instance.Id_supply_order_history) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

		/// <summary>
		/// The key is appended without quotes or EscapeSql, as its ToString text, so it must print
		/// as a plain number; 12 gives WHERE `id_supply_order_history` = 12.
		/// </summary>
		public async Task Delete(ps_supply_order_historyDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_history` WHERE `id_supply_order_history` = " + instance.Id_supply_order_history);
			}
			catch (Exception ){ throw; }   
		}

		/// <summary>
		/// Same DELETE as Delete; the two string literals join to form the column name
		/// id_supply_order_history.
		/// </summary>
		public async Task DeleteDirectly(ps_supply_order_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_history` WHERE `" + "id_supply_order_history" + "` = " + instance.Id_supply_order_history);
            }
            catch (Exception ){ throw; }   
        }
    }
}
