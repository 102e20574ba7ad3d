/*
 * Reads and writes the module_shop table, whose rows pair an id_module with an id_shop. Each
 * method builds one SQL statement as a string: it prefixes the table name with
 * settingsService.strBDPrefix and passes every value through EscapeSql before quoting it. Reads go
 * to ejecutarConsulta and writes to ejecutarComando, both inherited from QueryBD. Insert methods
 * turn any exception into a return of 0, while update and delete methods rethrow. Each Directly
 * method sends the same statement as its plain counterpart.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsModuleShopTable : QueryBD<ps_module_shopDTO>, IAccesoDatos<ps_module_shopDTO>
    {
        /// <summary>
        /// Read on every call rather than cached, so each statement uses the prefix the service
        /// holds at that moment.
        /// </summary>
        private ISettingsService settingsService;

        public PsModuleShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped. In the reverse order, the backslash
        /// added before a quote would itself be doubled and leave the quote unescaped. For example,
        /// O'Brien becomes O\'Brien and a\b becomes a\\b. A null value becomes an empty string, so
        /// it is written as ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public async Task<List<ps_module_shopDTO>> Select()
        {
            // With a prefix of ps_ the query reads SELECT * from ps_module_shop;.
            List<ps_module_shopDTO> lstModuleShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "module_shop;");
            return lstModuleShop;
        }

        public async Task<List<ps_module_shopDTO>> Select(string strID)
        {
            // The id goes in as a quoted literal, so it is sent as text whatever the column type.
            List<ps_module_shopDTO> lstModuleShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "module_shop WHERE id_module = '" + EscapeSql(strID) + "' ;");
            return lstModuleShop;
        }

        public async Task<int> Insert(ps_module_shopDTO instance)
        {
            try
            {
                // Any exception from the command is caught and reported as 0. Callers therefore
                // cannot tell a failure from a command that itself returned 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "module_shop` (`id_module`,`id_shop`) VALUES('" + EscapeSql(instance.Id_module) + "','" + EscapeSql(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        public async Task<int> InsertDirectly(ps_module_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "module_shop` (`id_module`,`id_shop`) VALUES('" + EscapeSql(instance.Id_module) + "','" + EscapeSql(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        public async Task Update(ps_module_shopDTO instance)
        {
            try
            {
                // Keyed by id_module and id_shop, so only that one module/shop link is touched.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "module_shop` set `id_shop`='" + EscapeSql(instance.Id_shop) + "' " +
                 " where `id_module`= '" + EscapeSql(instance.Id_module) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Shares Update's statement text, so a change to one must be copied to the other to keep
        /// them in step.
        /// </summary>
        public async Task UpdateDirectly(ps_module_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "module_shop` set `id_shop`='" + EscapeSql(instance.Id_shop) + "' " +
                 " where `id_module`= '" + EscapeSql(instance.Id_module) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task Delete(ps_module_shopDTO instance)
        {
            try
            {
                // Both columns are matched, so only the single module/shop pair is removed.
                // Errors reach the caller.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "module_shop` WHERE `id_module` = '" + EscapeSql(instance.Id_module) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Same statement as Delete, matched on both columns.
        /// </summary>
        public async Task DeleteDirectly(ps_module_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "module_shop` WHERE `id_module` = '" + EscapeSql(instance.Id_module) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "';");
            }
            catch (Exception) { throw; }
        }

    }
}
