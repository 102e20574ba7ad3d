/*
 * Reads and writes order_history rows, each recording an id_order_state against an order, an
 * employee and a date_add. The SQL is assembled as text on the prefixed table name and run through
 * QueryBD's ejecutarConsulta and ejecutarComando. Inserts return 0 on any failure, while updates
 * and deletes rethrow.
 */
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderHistoryTable : QueryBD<ps_order_historyDTO>, IAccesoDatos<ps_order_historyDTO>
    {
        ISettingsService settingsService;
        public PsOrderHistoryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_order_historyDTO>> Select()
        {

            List<ps_order_historyDTO> lstOrderHistory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_history;");
            return lstOrderHistory;

        }

        /// <summary>
        /// Filters by the entry's own id_order_history, not by id_order, so it returns the rows
        /// carrying that one history id rather than the full history of an order.
        /// </summary>
        public async Task<List<ps_order_historyDTO>> Select(string strID)
        {

            List<ps_order_historyDTO> lstOrderHistory = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_history WHERE id_order_history = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderHistory;

        }

        /// <summary>
        /// id_order_history is not in the column list, so the DTO's Id_order_history is not written
        /// by this insert.
        /// </summary>
        public async Task<int> Insert(ps_order_historyDTO instance)
        {
            try
            {

                // Date_add is sent as an escaped, quoted string, so it must already be in a form
                // MySQL accepts for that column, such as the yyyy-MM-dd HH:mm:ss layout.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_history` (`id_employee`,`id_order`,`id_order_state`,`date_add`) VALUES('" + SqlText.Escape(instance.Id_employee) + "','" + SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Id_order_state) + "','" + SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }

            catch (System.Exception)
            {
                // A failure yields 0 and the exception is discarded.
                return 0;
            }

        }

        /// <summary>
        /// Same INSERT and the same 0-on-failure result as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_historyDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_history` (`id_employee`,`id_order`,`id_order_state`,`date_add`) VALUES('" + SqlText.Escape(instance.Id_employee) + "','" + SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Id_order_state) + "','" + SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }

            catch (System.Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Rewrites all four data columns of the entry chosen by Id_order_history.
        /// </summary>
        public async Task Update(ps_order_historyDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_history` set `id_employee`='" + SqlText.Escape(instance.Id_employee) + "', `id_order`='" + SqlText.Escape(instance.Id_order) + "', `id_order_state`='" + SqlText.Escape(instance.Id_order_state) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "'  where `id_order_history`= '" + SqlText.Escape(instance.Id_order_history) + "';");

            }

            catch (System.Exception)
            {
                // Rethrows the original exception to the caller.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_order_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_history` set `id_employee`='" + SqlText.Escape(instance.Id_employee) + "', `id_order`='" + SqlText.Escape(instance.Id_order) + "', `id_order_state`='" + SqlText.Escape(instance.Id_order_state) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "'  where `id_order_history`= '" + SqlText.Escape(instance.Id_order_history) + "';");

            }

            catch (System.Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_order_historyDTO instance)
        {
            try
            {
                // Id_order_history is appended unquoted, so it must be a bare numeric id.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_history` WHERE `id_order_history` = " + instance.Id_order_history);
            }

            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_order_historyDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_history` WHERE `id_order_history` = " + instance.Id_order_history);
            }

            catch (System.Exception)
            {
                throw;
            }
        }

    }

}
