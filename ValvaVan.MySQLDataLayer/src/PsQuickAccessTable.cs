/*
 * Reads and writes rows of the prefixed quick_access table as ps_quick_accessDTO objects, covering
 * its new_window and link columns keyed by id_quick_access. Each method formats a MySQL statement
 * string and sends it through the inherited ejecutarConsulta or ejecutarComando. The table name
 * comes from settingsService.strBDPrefix on every call. Inserts return 0 if the command throws,
 * while updates and deletes rethrow.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsQuickAccessTable : QueryBD<ps_quick_accessDTO>, IAccesoDatos<ps_quick_accessDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, read each time a statement is built.
        /// </summary>
        ISettingsService settingsService;

        public PsQuickAccessTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes, then single quotes, so a link containing ' or \ stays one literal:
        /// a'b becomes a''b. A null value renders as nothing, giving ''.
        /// </summary>
        private static string Escape(object value) => value?.ToString()?.Replace("\\", "\\\\").Replace("'", "''");

        public async Task<List<ps_quick_accessDTO>> Select()
        {
            List<ps_quick_accessDTO> lstQuickAccess = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}quick_access;");
            return lstQuickAccess;
        }

        /// <summary>
        /// Compares id_quick_access with strID as a quoted string and returns the matching rows.
        /// </summary>
        public async Task<List<ps_quick_accessDTO>> Select(string strID)
        {
            List<ps_quick_accessDTO> lstQuickAccess = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}quick_access WHERE id_quick_access = '{Escape(strID)}' ;");
            return lstQuickAccess;
        }

        /// <summary>
        /// Sends only new_window and link. Id_quick_access is not part of the statement, so this
        /// code never sets the new row's key. Returns the ejecutarComando result, or 0 if it
        /// throws.
        /// </summary>
        public async Task<int> Insert(ps_quick_accessDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}quick_access` (`new_window`,`link`) VALUES('{Escape(instance.New_window)}','{Escape(instance.Link)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }


        /// <summary>
        /// Same two-column insert and 0-on-exception rule as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_quick_accessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}quick_access` (`new_window`,`link`) VALUES('{Escape(instance.New_window)}','{Escape(instance.Link)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }

        /// <summary>
        /// Locates the row by Id_quick_access, so the instance must carry that key even though
        /// Insert never sends it. Both new_window and link are overwritten.
        /// </summary>
        public async Task Update(ps_quick_accessDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}quick_access` set `new_window`='{Escape(instance.New_window)}', `link`='{Escape(instance.Link)}'  where `id_quick_access`= '{Escape(instance.Id_quick_access)}';");                                
            }
            catch (Exception)
            {
                throw;
            }            
            
        }

        public async Task UpdateDirectly(ps_quick_accessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}quick_access` set `new_window`='{Escape(instance.New_window)}', `link`='{Escape(instance.Link)}'  where `id_quick_access`= '{Escape(instance.Id_quick_access)}';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by Id_quick_access, and exceptions reach the caller.
        /// </summary>
        public async Task Delete(ps_quick_accessDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}quick_access` WHERE `id_quick_access` = {instance.Id_quick_access}");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_quick_accessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}quick_access` WHERE `id_quick_access` = {instance.Id_quick_access}");
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
