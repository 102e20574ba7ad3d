/*
 * Reads and writes the order_detail_tax rows that link an order line, by id_order_detail, to a tax
 * id together with unit and total amounts. Statements are built as text against the prefixed table
 * and run through the inherited ejecutarConsulta and ejecutarComando. Insert works as an upsert
 * and fills in a default tax id, so repeating an insert on an existing key refreshes the amounts
 * instead of failing.
 */
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderDetailTaxTable : QueryBD<ps_order_detail_taxDTO>, IAccesoDatos<ps_order_detail_taxDTO>
    {
        ISettingsService settingsService;
        public PsOrderDetailTaxTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_order_detail_taxDTO>> Select()
        {

            List<ps_order_detail_taxDTO> lstOrderDetailTax = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_detail_tax;");
            return lstOrderDetailTax;

        }

        /// <summary>
        /// Filters on id_order_detail rather than on a row id of its own, so the list holds every
        /// tax row of that order line.
        /// </summary>
        public async Task<List<ps_order_detail_taxDTO>> Select(string strID)
        {

            List<ps_order_detail_taxDTO> lstOrderDetailTax = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_detail_tax WHERE id_order_detail = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderDetailTax;

        }

        /// <summary>
        /// Writes one tax row. If the insert collides with an existing primary or unique key, it
        /// updates that row's unit_amount and total_amount in place instead.
        /// </summary>
        public async Task<int> Insert(ps_order_detail_taxDTO instance)
        {
            try
            {
                // An empty or null Id_tax is set to "0" on the caller's own DTO, so the new value
                // is still there after the call returns.
                if (string.IsNullOrEmpty(instance.Id_tax))
                {
                    instance.Id_tax = "0";
                }
                // Amounts are turned to text and their commas swapped for dots, so 1,25 becomes
                // 1.25. The ON DUPLICATE KEY UPDATE part repeats them unquoted as numbers, and it
                // leaves id_order_detail and id_tax unchanged on a duplicate.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_detail_tax` (`id_order_detail`,`id_tax`,`unit_amount`,`total_amount`) VALUES('" + SqlText.Escape(instance.Id_order_detail) + "','" + SqlText.Escape(instance.Id_tax) + "','" + SqlText.Escape(instance.Unit_amount.ToString().Replace(",", ".")) + "','" + SqlText.Escape(instance.Total_amount.ToString().Replace(",", ".")) + "') ON DUPLICATE KEY UPDATE `unit_amount` = " + instance.Unit_amount.ToString().Replace(",", ".") + ",`total_amount` = " + instance.Total_amount.ToString().Replace(",", ".") + "; ");
                return baseId;
            }

            catch (System.Exception)
            {
                // Any failure returns 0 and the exception is discarded.
                return 0;
            }

        }

        /// <summary>
        /// Runs the same upsert as Insert, including writing the Id_tax default back to instance.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_detail_taxDTO instance, string constant, string tableName)
        {
            try
            {
                if (string.IsNullOrEmpty(instance.Id_tax))
                {
                    instance.Id_tax = "0";
                }
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_detail_tax` (`id_order_detail`,`id_tax`,`unit_amount`,`total_amount`) VALUES('" + SqlText.Escape(instance.Id_order_detail) + "','" + SqlText.Escape(instance.Id_tax) + "','" + SqlText.Escape(instance.Unit_amount.ToString().Replace(",", ".")) + "','" + SqlText.Escape(instance.Total_amount.ToString().Replace(",", ".")) + "') ON DUPLICATE KEY UPDATE `unit_amount` = " + instance.Unit_amount.ToString().Replace(",", ".") + ",`total_amount` = " + instance.Total_amount.ToString().Replace(",", ".") + "; ");
                return baseId;
            }

            catch (System.Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Matches on id_order_detail alone, so every tax row of that order line receives the same
        /// id_tax and amounts.
        /// </summary>
        public async Task Update(ps_order_detail_taxDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_detail_tax` set `id_tax`='" + SqlText.Escape(instance.Id_tax) + "', `unit_amount`='" + SqlText.Escape(instance.Unit_amount.ToString().Replace(",", ".")) + "', `total_amount`='" + SqlText.Escape(instance.Total_amount.ToString().Replace(",", ".")) + "'  where `id_order_detail`= '" + SqlText.Escape(instance.Id_order_detail) + "';");

            }

            catch (System.Exception)
            {
                // Rethrows, so update failures reach the caller.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_order_detail_taxDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_detail_tax` set `id_tax`='" + SqlText.Escape(instance.Id_tax) + "', `unit_amount`='" + SqlText.Escape(instance.Unit_amount.ToString().Replace(",", ".")) + "', `total_amount`='" + SqlText.Escape(instance.Total_amount.ToString().Replace(",", ".")) + "'  where `id_order_detail`= '" + SqlText.Escape(instance.Id_order_detail) + "';");

            }

            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes one tax row by the pair id_order_detail and id_tax. Both are appended unquoted
        /// and must be numeric: 17 and 3 give WHERE `id_order_detail` = 17 AND `id_tax`= 3.
        /// </summary>
        public async Task Delete(ps_order_detail_taxDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_detail_tax` WHERE `id_order_detail` = " + instance.Id_order_detail + " AND `id_tax`= " + instance.Id_tax + ";");
            }

            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_order_detail_taxDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_detail_tax` WHERE `id_order_detail` = " + instance.Id_order_detail + " AND `id_tax`= " + instance.Id_tax + ";");
            }

            catch (System.Exception)
            {
                throw;
            }
        }

    }

}
