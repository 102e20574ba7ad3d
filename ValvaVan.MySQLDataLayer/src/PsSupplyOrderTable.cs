/*
 * Persists supply order headers as ps_supply_orderDTO rows in the table strBDPrefix plus
 * supply_order. A header holds supplier, warehouse, state, currency, dates, totals, discount and a
 * template flag. Each method builds a MySQL statement as text and runs it through ejecutarConsulta
 * or ejecutarComando inherited from QueryBD. Every value except the delete key is passed through
 * EscapeSql and quoted. An order refers to its state through id_supply_order_state, the key of
 * supply_order_state, and its history rows carry the same id_supply_order. Insert and
 * InsertDirectly turn any exception into 0, while the updates and deletes rethrow.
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
    /// The Directly variants build the same SQL as their plain counterparts.
    /// </summary>
    public class PsSupplyOrderTable : QueryBD<ps_supply_orderDTO>, IAccesoDatos<ps_supply_orderDTO>
    {
        private ISettingsService settingsService;

        /// <summary>
        /// The settings service is kept only for strBDPrefix; nothing else is read from it here.
        /// </summary>
        public PsSupplyOrderTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Money, rate and date values pass through Convert.ToString with the current culture.
        /// Under a culture with a comma decimal separator, 12.5 becomes '12,5' in the SQL, and a
        /// DateTime prints in that culture's date pattern.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Loads every order header, templates included, because is_template is not filtered.
        /// </summary>
        public async Task<List<ps_supply_orderDTO>> Select()
        {
            List<ps_supply_orderDTO> lstSupplyOrder = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order;");
            return lstSupplyOrder;
        }

        /// <summary>
        /// Fetches by id_supply_order, the same column that rows in supply_order_history carry.
        /// </summary>
        public async Task<List<ps_supply_orderDTO>> Select(string strID)
        {
            List<ps_supply_orderDTO> lstSupplyOrder = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order WHERE id_supply_order = '" + EscapeSql(strID) + "' ;");
            return lstSupplyOrder;
        }

        /// <summary>
        /// Any exception, a constraint failure included, is caught and reported as 0. Otherwise the
        /// int from ejecutarComando is passed back.
        /// </summary>
        public async Task<int> Insert(ps_supply_orderDTO instance)
		{
			try
			{
			// The values follow the column list one to one, so a column added to one list must be
			// added at the same position in the other. Every value is
			// escaped. Dates and money amounts are written as their ToString text, so they must
			// render in a form MySQL accepts.
			int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order` (`id_supplier`,`supplier_name`,`id_lang`,`id_warehouse`,`id_supply_order_state`,`id_currency`,`id_ref_currency`,`reference`,`date_add`,`date_upd`,`date_delivery_expected`,`total_te`,`total_with_discount_te`,`total_tax`,`total_ti`,`discount_rate`,`discount_value_te`,`is_template`) VALUES('" + EscapeSql(instance.Id_supplier) + "','" + EscapeSql(instance.Supplier_name) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Id_warehouse) + "','" + EscapeSql(instance.Id_supply_order_state) + "','" + EscapeSql(instance.Id_currency) + "','" + EscapeSql(instance.Id_ref_currency) + "','" + EscapeSql(instance.Reference) + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "','" + EscapeSql(instance.Date_delivery_expected) + "','" + EscapeSql(instance.Total_te) + "','" + EscapeSql(instance.Total_with_discount_te) + "','" + EscapeSql(instance.Total_tax) + "','" + EscapeSql(instance.Total_ti) + "','" + EscapeSql(instance.Discount_rate) + "','" + EscapeSql(instance.Discount_value_te) + "','" + EscapeSql(instance.Is_template) + "');");
			return baseId;
			}
			catch (Exception)
			{
				return 0;
			}
		
		}
        /// <summary>
        /// Same eighteen-column INSERT as Insert, with the same 0-on-exception result.
        /// </summary>
        public async Task<int> InsertDirectly(ps_supply_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order` (`id_supplier`,`supplier_name`,`id_lang`,`id_warehouse`,`id_supply_order_state`,`id_currency`,`id_ref_currency`,`reference`,`date_add`,`date_upd`,`date_delivery_expected`,`total_te`,`total_with_discount_te`,`total_tax`,`total_ti`,`discount_rate`,`discount_value_te`,`is_template`) VALUES('" + EscapeSql(instance.Id_supplier) + "','" + EscapeSql(instance.Supplier_name) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Id_warehouse) + "','" + EscapeSql(instance.Id_supply_order_state) + "','" + EscapeSql(instance.Id_currency) + "','" + EscapeSql(instance.Id_ref_currency) + "','" + EscapeSql(instance.Reference) + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "','" + EscapeSql(instance.Date_delivery_expected) + "','" + EscapeSql(instance.Total_te) + "','" + EscapeSql(instance.Total_with_discount_te) + "','" + EscapeSql(instance.Total_tax) + "','" + EscapeSql(instance.Total_ti) + "','" + EscapeSql(instance.Discount_rate) + "','" + EscapeSql(instance.Discount_value_te) + "','" + EscapeSql(instance.Is_template) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
           
        }

        public async Task Update(ps_supply_orderDTO instance)
		{
			try
			{
			// Every column except the key is replaced, including date_add and the totals, so the
			// instance must carry current values for all of them. Exceptions reach the caller.
			int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order` set `id_supplier`='" + EscapeSql(instance.Id_supplier) + "', `supplier_name`='" + EscapeSql(instance.Supplier_name) + "', `id_lang`='" + EscapeSql(instance.Id_lang) + "', `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "', `id_supply_order_state`='" + EscapeSql(instance.Id_supply_order_state) + "', `id_currency`='" + EscapeSql(instance.Id_currency) + "', `id_ref_currency`='" + EscapeSql(instance.Id_ref_currency) + "', `reference`='" + EscapeSql(instance.Reference) + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "', `date_delivery_expected`='" + EscapeSql(instance.Date_delivery_expected) + "', `total_te`='" + EscapeSql(instance.Total_te) + "', `total_with_discount_te`='" + EscapeSql(instance.Total_with_discount_te) + "', `total_tax`='" + EscapeSql(instance.Total_tax) + "', `total_ti`='" + EscapeSql(instance.Total_ti) + "', `discount_rate`='" + EscapeSql(instance.Discount_rate) + "', `discount_value_te`='" + EscapeSql(instance.Discount_value_te) + "', `is_template`='" + EscapeSql(instance.Is_template) + "'  where `id_supply_order`= '" + EscapeSql(instance.Id_supply_order) + "';");
			
			}
			catch (Exception)
			{
				// throw; rethrows the original exception and keeps its stack trace.
				throw;
			}				
		}

		/// <summary>
		/// Same eighteen-column UPDATE as Update, matched on Id_supply_order, and rethrown in the
		/// same way.
		/// </summary>
		public async Task UpdateDirectly(ps_supply_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order` set `id_supplier`='" + EscapeSql(instance.Id_supplier) + "', `supplier_name`='" + EscapeSql(instance.Supplier_name) + "', `id_lang`='" + EscapeSql(instance.Id_lang) + "', `id_warehouse`='" + EscapeSql(instance.Id_warehouse) + "', `id_supply_order_state`='" + EscapeSql(instance.Id_supply_order_state) + "', `id_currency`='" + EscapeSql(instance.Id_currency) + "', `id_ref_currency`='" + EscapeSql(instance.Id_ref_currency) + "', `reference`='" + EscapeSql(instance.Reference) + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "', `date_delivery_expected`='" + EscapeSql(instance.Date_delivery_expected) + "', `total_te`='" + EscapeSql(instance.Total_te) + "', `total_with_discount_te`='" + EscapeSql(instance.Total_with_discount_te) + "', `total_tax`='" + EscapeSql(instance.Total_tax) + "', `total_ti`='" + EscapeSql(instance.Total_ti) + "', `discount_rate`='" + EscapeSql(instance.Discount_rate) + "', `discount_value_te`='" + EscapeSql(instance.Discount_value_te) + "', `is_template`='" + EscapeSql(instance.Is_template) + "'  where `id_supply_order`= '" + EscapeSql(instance.Id_supply_order) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

		/// <summary>
		/// Id_supply_order is appended unquoted and unescaped, so it must print as a number; 15
		/// gives WHERE `id_supply_order` = 15. The statement names only supply_order, so history
		/// and receipt rows are not part of it.
		/// </summary>
		public async Task Delete(ps_supply_orderDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order` WHERE `id_supply_order` = " + instance.Id_supply_order);
			}
			catch (Exception ){ throw; }   
		}

		/// <summary>
		/// Same DELETE as Delete, with the column name joined from two literals.
		/// </summary>
		public async Task DeleteDirectly(ps_supply_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix +"supply_order` WHERE `" + "id_supply_order" + "` = " + instance.Id_supply_order);
            }
            catch (Exception ){ throw; }   
        }
    }
}
