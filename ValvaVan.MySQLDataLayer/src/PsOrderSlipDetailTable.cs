/*
 * Maintains the prefixed order_slip_detail table, whose rows are identified by the pair
 * id_order_slip and id_order_detail and carry a product quantity and amounts with and without tax.
 * Reads go through the inherited ejecutarConsulta and writes through ejecutarComando, each as one
 * concatenated SQL string. Quoted values are escaped by EscapeSql. Select by id returns every
 * detail row of one slip rather than a single row. Inserts report failure as 0, while updates and
 * deletes rethrow. Each Directly method repeats its plain counterpart's SQL.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderSlipDetailTable : QueryBD<ps_order_slip_detailDTO>, IAccesoDatos<ps_order_slip_detailDTO>
    {
        /// <summary>
        /// Gives strBDPrefix, prepended to order_slip_detail in every statement.
        /// </summary>
        private ISettingsService settingsService;

        public PsOrderSlipDetailTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes and then single quotes so the text can sit between quotes in SQL.
        /// For example, 3'4 becomes 3''4. Numbers are converted with Convert.ToString, which uses
        /// the current culture. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_order_slip_detailDTO>> Select()
        {
            List<ps_order_slip_detailDTO> lstOrderSlipDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_slip_detail;");
            return lstOrderSlipDetail;
        }
        /// <summary>
        /// The id is matched against id_order_slip, not a detail id, so for slip 7 the list holds
        /// all detail rows belonging to slip 7.
        /// </summary>
        public async Task<List<ps_order_slip_detailDTO>> Select(string strID)
        {
            List<ps_order_slip_detailDTO> lstOrderSlipDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_slip_detail WHERE id_order_slip = '" + EscapeSql(strID) + "' ;");
            return lstOrderSlipDetail;
        }

        /// <summary>
        /// Writes both key columns and the three value columns. Any exception is swallowed and 0
        /// returned; otherwise ejecutarComando's int is returned unchanged.
        /// </summary>
        public async Task<int> Insert(ps_order_slip_detailDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_slip_detail` (`id_order_slip`,`id_order_detail`,`product_quantity`,`amount_tax_excl`,`amount_tax_incl`) VALUES('" + EscapeSql(instance.Id_order_slip) + "','" + EscapeSql(instance.Id_order_detail) + "','" + EscapeSql(instance.Product_quantity) + "','" + EscapeSql(instance.Amount_tax_excl) + "','" + EscapeSql(instance.Amount_tax_incl) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Same INSERT as Insert; constant and tableName are not used.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_slip_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_slip_detail` (`id_order_slip`,`id_order_detail`,`product_quantity`,`amount_tax_excl`,`amount_tax_incl`) VALUES('" + EscapeSql(instance.Id_order_slip) + "','" + EscapeSql(instance.Id_order_detail) + "','" + EscapeSql(instance.Product_quantity) + "','" + EscapeSql(instance.Amount_tax_excl) + "','" + EscapeSql(instance.Amount_tax_incl) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// The row is found by both key columns. id_order_slip is not in the SET list, and
        /// id_order_detail is set to the same value it is matched on, so the key pair stays as it
        /// is and only the quantity and amounts change. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_order_slip_detailDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_slip_detail` set `id_order_detail`='" + EscapeSql(instance.Id_order_detail) + "', `product_quantity`='" + EscapeSql(instance.Product_quantity) + "', `amount_tax_excl`='" + EscapeSql(instance.Amount_tax_excl) + "', `amount_tax_incl`='" + EscapeSql(instance.Amount_tax_incl) + "'  where `id_order_slip`= '" + EscapeSql(instance.Id_order_slip) + "' AND `id_order_detail`= '" + EscapeSql(instance.Id_order_detail) + "';");
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// Same UPDATE as Update; the extra arguments are ignored.
        /// </summary>
        public async Task UpdateDirectly(ps_order_slip_detailDTO instance , string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_slip_detail` set `id_order_detail`='" + EscapeSql(instance.Id_order_detail) + "', `product_quantity`='" + EscapeSql(instance.Product_quantity) + "', `amount_tax_excl`='" + EscapeSql(instance.Amount_tax_excl) + "', `amount_tax_incl`='" + EscapeSql(instance.Amount_tax_incl) + "'  where `id_order_slip`= '" + EscapeSql(instance.Id_order_slip) + "' AND `id_order_detail`= '" + EscapeSql(instance.Id_order_detail) + "';");
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// Both ids are appended unquoted and without EscapeSql. For slip 7 and detail 42 this
        /// gives WHERE `id_order_slip` = 7 AND `id_order_detail`= 42, so one detail row is removed
        /// rather than the whole slip.
        /// </summary>
        public async Task Delete(ps_order_slip_detailDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_slip_detail` WHERE `id_order_slip` = " + instance.Id_order_slip + " AND `id_order_detail`= " + instance.Id_order_detail + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete; constant and tableName are not used.
        /// </summary>
        public async Task DeleteDirectly(ps_order_slip_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_slip_detail` WHERE `id_order_slip` = " + instance.Id_order_slip + " AND `id_order_detail`= " + instance.Id_order_detail + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
