/*
 * Reads and writes the prefixed stock_mvt table, whose rows are keyed by id_stock_mvt and mapped
 * to ps_stock_mvtDTO objects. Each method concatenates a SQL statement using the table prefix from
 * the settings service. Reads go to the inherited ejecutarConsulta and writes to ejecutarComando.
 * All fourteen data columns pass through SqlText.Escape and are single-quoted, with nulls becoming
 * empty strings. Inserts report failure only as a 0 result, while updates and deletes rethrow, and
 * each Directly method issues the same statement as its plain counterpart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsStockMvtTable : QueryBD<ps_stock_mvtDTO>, IAccesoDatos<ps_stock_mvtDTO>
    {
        /// <summary>
        /// Read only for strBDPrefix.
        /// </summary>
        private ISettingsService settingsService;

        public PsStockMvtTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every movement with no filter or ordering, so the whole table is loaded in one
        /// call.
        /// </summary>
        public async Task<List<ps_stock_mvtDTO>> Select()
        {
            var lstStockMvt = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "stock_mvt;");
            return lstStockMvt;
        }

        public async Task<List<ps_stock_mvtDTO>> Select(string strID)
        {
            // Filters on id_stock_mvt only.
            var lstStockMvt = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "stock_mvt WHERE id_stock_mvt = '" + SqlText.Escape(strID) + "' ;");
            return lstStockMvt;
        }

        public async Task<int> Insert(ps_stock_mvtDTO instance)
        {
            try
            {
                // Lists fourteen columns and fourteen values in the same order. Adding a column
                // means extending both the list and the value chain at the same position, or
                // values shift into the wrong columns. id_stock_mvt is omitted and left to the
                // database.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "stock_mvt` (`id_stock`,`id_order`,`id_supply_order`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`,`price_te`,`last_wa`,`current_wa`,`referer`) VALUES('"
                    + SqlText.Escape(instance.Id_stock) + "','"
                    + SqlText.Escape(instance.Id_order) + "','"
                    + SqlText.Escape(instance.Id_supply_order) + "','"
                    + SqlText.Escape(instance.Id_stock_mvt_reason) + "','"
                    + SqlText.Escape(instance.Id_employee) + "','"
                    + SqlText.Escape(instance.Employee_lastname) + "','"
                    + SqlText.Escape(instance.Employee_firstname) + "','"
                    + SqlText.Escape(instance.Physical_quantity) + "','"
                    + SqlText.Escape(instance.Date_add) + "','"
                    + SqlText.Escape(instance.Sign) + "','"
                    + SqlText.Escape(instance.Price_te) + "','"
                    + SqlText.Escape(instance.Last_wa) + "','"
                    + SqlText.Escape(instance.Current_wa) + "','"
                    + SqlText.Escape(instance.Referer) + "');");
                // Returns the integer from ejecutarComando as given.
                return baseId;
            }
            catch (Exception e)
            {
                // Any exception from building or running the statement ends here and yields 0, so
                // the caller gets no detail about the failure.
                return 0;
            }
        }

        /// <summary>
        /// Builds and runs the same INSERT as Insert, with the same column order and the same 0 on
        /// failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_stock_mvtDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "stock_mvt` (`id_stock`,`id_order`,`id_supply_order`,`id_stock_mvt_reason`,`id_employee`,`employee_lastname`,`employee_firstname`,`physical_quantity`,`date_add`,`sign`,`price_te`,`last_wa`,`current_wa`,`referer`) VALUES('"
                    + SqlText.Escape(instance.Id_stock) + "','"
                    + SqlText.Escape(instance.Id_order) + "','"
                    + SqlText.Escape(instance.Id_supply_order) + "','"
                    + SqlText.Escape(instance.Id_stock_mvt_reason) + "','"
                    + SqlText.Escape(instance.Id_employee) + "','"
                    + SqlText.Escape(instance.Employee_lastname) + "','"
                    + SqlText.Escape(instance.Employee_firstname) + "','"
                    + SqlText.Escape(instance.Physical_quantity) + "','"
                    + SqlText.Escape(instance.Date_add) + "','"
                    + SqlText.Escape(instance.Sign) + "','"
                    + SqlText.Escape(instance.Price_te) + "','"
                    + SqlText.Escape(instance.Last_wa) + "','"
                    + SqlText.Escape(instance.Current_wa) + "','"
                    + SqlText.Escape(instance.Referer) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_stock_mvtDTO instance)
        {
            try
            {
                // Rewrites all fourteen columns from the DTO, including date_add and the employee
                // name fields. An update from a partly filled DTO therefore replaces the unset
                // fields; for example, a null Referer is stored as an empty string.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "stock_mvt` set "
                    + "`id_stock`='" + SqlText.Escape(instance.Id_stock) + "', "
                    + "`id_order`='" + SqlText.Escape(instance.Id_order) + "', "
                    + "`id_supply_order`='" + SqlText.Escape(instance.Id_supply_order) + "', "
                    + "`id_stock_mvt_reason`='" + SqlText.Escape(instance.Id_stock_mvt_reason) + "', "
                    + "`id_employee`='" + SqlText.Escape(instance.Id_employee) + "', "
                    + "`employee_lastname`='" + SqlText.Escape(instance.Employee_lastname) + "', "
                    + "`employee_firstname`='" + SqlText.Escape(instance.Employee_firstname) + "', "
                    + "`physical_quantity`='" + SqlText.Escape(instance.Physical_quantity) + "', "
                    + "`date_add`='" + SqlText.Escape(instance.Date_add) + "', "
                    + "`sign`='" + SqlText.Escape(instance.Sign) + "', "
                    + "`price_te`='" + SqlText.Escape(instance.Price_te) + "', "
                    + "`last_wa`='" + SqlText.Escape(instance.Last_wa) + "', "
                    + "`current_wa`='" + SqlText.Escape(instance.Current_wa) + "', "
                    + "`referer`='" + SqlText.Escape(instance.Referer) + "'  "
                    + "where `id_stock_mvt`= '" + SqlText.Escape(instance.Id_stock_mvt) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows unchanged so the caller sees the original failure.
                throw;
            }
        }

        /// <summary>
        /// Runs the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_stock_mvtDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "stock_mvt` set "
                    + "`id_stock`='" + SqlText.Escape(instance.Id_stock) + "', "
                    + "`id_order`='" + SqlText.Escape(instance.Id_order) + "', "
                    + "`id_supply_order`='" + SqlText.Escape(instance.Id_supply_order) + "', "
                    + "`id_stock_mvt_reason`='" + SqlText.Escape(instance.Id_stock_mvt_reason) + "', "
                    + "`id_employee`='" + SqlText.Escape(instance.Id_employee) + "', "
                    + "`employee_lastname`='" + SqlText.Escape(instance.Employee_lastname) + "', "
                    + "`employee_firstname`='" + SqlText.Escape(instance.Employee_firstname) + "', "
                    + "`physical_quantity`='" + SqlText.Escape(instance.Physical_quantity) + "', "
                    + "`date_add`='" + SqlText.Escape(instance.Date_add) + "', "
                    + "`sign`='" + SqlText.Escape(instance.Sign) + "', "
                    + "`price_te`='" + SqlText.Escape(instance.Price_te) + "', "
                    + "`last_wa`='" + SqlText.Escape(instance.Last_wa) + "', "
                    + "`current_wa`='" + SqlText.Escape(instance.Current_wa) + "', "
                    + "`referer`='" + SqlText.Escape(instance.Referer) + "'  "
                    + "where `id_stock_mvt`= '" + SqlText.Escape(instance.Id_stock_mvt) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_stock_mvtDTO instance)
        {
            try
            {
                // Matches on id_stock_mvt only, removing that single movement.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "stock_mvt` WHERE `id_stock_mvt` = " + instance.Id_stock_mvt);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_stock_mvtDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "stock_mvt` WHERE `id_stock_mvt` = " + instance.Id_stock_mvt);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
