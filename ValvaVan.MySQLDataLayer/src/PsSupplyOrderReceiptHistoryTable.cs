/*
 * Reads and writes receipt history rows as ps_supply_order_receipt_historyDTO objects. Each row is
 * tied to a supply order detail line and carries a quantity. Statements are built as text against
 * strBDPrefix plus supply_order_receipt_history. Selects run through the inherited
 * ejecutarConsulta and writes through ejecutarComando. EscapeSql formats and quotes every value
 * except the key in the delete methods. Insert and InsertDirectly return 0 on any exception, while
 * the update and delete methods let exceptions reach the caller.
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
    /// Every method has a Directly twin that builds the same SQL text.
    /// </summary>
    public class PsSupplyOrderReceiptHistoryTable : QueryBD<ps_supply_order_receipt_historyDTO>, IAccesoDatos<ps_supply_order_receipt_historyDTO>
    {
        private ISettingsService settingsService;

        public PsSupplyOrderReceiptHistoryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Quantity passes through here as well, so a number is written as quoted text; 5 becomes
        /// '5'. Backslashes are doubled before single quotes are doubled, and null becomes an empty
        /// string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns the receipt history of every detail line at once, unfiltered and unordered.
        /// </summary>
        public async Task<List<ps_supply_order_receipt_historyDTO>> Select()
        {
            List<ps_supply_order_receipt_historyDTO> lstSupplyOrderReceiptHistory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_receipt_history;");
            return lstSupplyOrderReceiptHistory;
        }

        /// <summary>
        /// Filters on the history row's own id, not on id_supply_order_detail, so this call cannot
        /// fetch all the receipts of one detail line.
        /// </summary>
        public async Task<List<ps_supply_order_receipt_historyDTO>> Select(string strID)
        {
            List<ps_supply_order_receipt_historyDTO> lstSupplyOrderReceiptHistory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_receipt_history WHERE id_supply_order_receipt_history = '" + EscapeSql(strID) + "' ;");
            return lstSupplyOrderReceiptHistory;
        }

        /// <summary>
        /// Any exception is caught and reported as 0. Otherwise the int from ejecutarComando is
        /// returned unchanged.
        /// </summary>
        public async Task<int> Insert(ps_supply_order_receipt_historyDTO instance)
		{
			try
			{
			// Rows are tied to id_supply_order_detail, not to the order itself. Every value is
			// escaped.
			int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_receipt_history` (`id_supply_order_detail`,`id_employee`,`employee_lastname`,`employee_firstname`,`id_supply_order_state`,`quantity`,`date_add`) VALUES('" + EscapeSql(instance.Id_supply_order_detail) + "','" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Employee_lastname) + "','" + EscapeSql(instance.Employee_firstname) + "','" + EscapeSql(instance.Id_supply_order_state) + "','" + EscapeSql(instance.Quantity) + "','" + EscapeSql(instance.Date_add) + "');");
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
        public async Task<int> InsertDirectly(ps_supply_order_receipt_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_receipt_history` (`id_supply_order_detail`,`id_employee`,`employee_lastname`,`employee_firstname`,`id_supply_order_state`,`quantity`,`date_add`) VALUES('" + EscapeSql(instance.Id_supply_order_detail) + "','" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Employee_lastname) + "','" + EscapeSql(instance.Employee_firstname) + "','" + EscapeSql(instance.Id_supply_order_state) + "','" + EscapeSql(instance.Quantity) + "','" + EscapeSql(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
           
        }

        public async Task Update(ps_supply_order_receipt_historyDTO instance)
		{
			try
			{
			// This replaces all non-key columns, quantity included, on the row with the matching
			// id. Errors reach the caller.
			int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_receipt_history` set `id_supply_order_detail`='" + EscapeSql(instance.Id_supply_order_detail) + "', `id_employee`='" + EscapeSql(instance.Id_employee) + "', `employee_lastname`='" + EscapeSql(instance.Employee_lastname) + "', `employee_firstname`='" + EscapeSql(instance.Employee_firstname) + "', `id_supply_order_state`='" + EscapeSql(instance.Id_supply_order_state) + "', `quantity`='" + EscapeSql(instance.Quantity) + "', `date_add`='" + EscapeSql(instance.Date_add) + "'  where `id_supply_order_receipt_history`= '" + EscapeSql(instance.Id_supply_order_receipt_history) + "';");
			
			}
			catch (Exception)
			{
				// throw; passes the original exception up with its stack trace intact.
				throw;
			}				
		}

		/// <summary>
		/// Builds the same UPDATE as Update, matched on Id_supply_order_receipt_history, and
		/// rethrows in the same way.
		/// </summary>
		public async Task UpdateDirectly(ps_supply_order_receipt_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_receipt_history` set `id_supply_order_detail`='" + EscapeSql(instance.Id_supply_order_detail) + "', `id_employee`='" + EscapeSql(instance.Id_employee) + "', `employee_lastname`='" + EscapeSql(instance.Employee_lastname) + "', `employee_firstname`='" + EscapeSql(instance.Employee_firstname) + "', `id_supply_order_state`='" + EscapeSql(instance.Id_supply_order_state) + "', `quantity`='" + EscapeSql(instance.Quantity) + "', `date_add`='" + EscapeSql(instance.Date_add) + "'  where `id_supply_order_receipt_history`= '" + EscapeSql(instance.Id_supply_order_receipt_history) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

		/// <summary>
		/// Id_supply_order_receipt_history is appended unquoted and unescaped, so it must print as
		/// a number; 3 gives WHERE `id_supply_order_receipt_history` = 3.
		/// </summary>
		public async Task Delete(ps_supply_order_receipt_historyDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_receipt_history` WHERE `id_supply_order_receipt_history` = " + instance.Id_supply_order_receipt_history);
			}
			catch (Exception ){ throw; }   
		}

		/// <summary>
		/// Same DELETE as Delete; the column name is built from two joined literals.
		/// </summary>
		public async Task DeleteDirectly(ps_supply_order_receipt_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order_receipt_history` WHERE `" + "id_supply_order_receipt_history" + "` = " + instance.Id_supply_order_receipt_history);
            }
            catch (Exception ){ throw; }   
        }
    }
}
