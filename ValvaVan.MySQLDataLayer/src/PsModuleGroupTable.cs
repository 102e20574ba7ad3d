/*
 * Reads and writes the prefixed module_group table, in which each row links a module to a customer
 * group within a shop. SQL text is concatenated with each value escaped by SqlEscaper.Escape and
 * single-quoted, and with the table prefix fetched from the injected settings per call. The text
 * is then sent through ejecutarConsulta or ejecutarComando inherited from QueryBD. Select by id
 * filters on id_module, giving all of that module's shop and group rows. Inserts return 0 on any
 * exception, updates and deletes rethrow, and each Directly method builds the same statement as
 * its plain version.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Module, shop and group together pick out a row, and Update and both deletes match on all
    /// three.
    /// </summary>
    public class PsModuleGroupTable: QueryBD<ps_module_groupDTO>, IAccesoDatos<ps_module_groupDTO>
    {
        private ISettingsService settingsService;

        public PsModuleGroupTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #region IAccesoDatos implementation
        public async Task<List<ps_module_groupDTO>> Select()
        {
            List<ps_module_groupDTO> lstModuleGroup = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_group;");

            return lstModuleGroup;
        }

        public async Task<List<ps_module_groupDTO>> Select(string strID)
        {
            // With strID "9" the filter is "WHERE id_module = '9' ;", so the list has one row for
            // each shop and group linked to module 9.
            List<ps_module_groupDTO> lstModuleGroup = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_group WHERE id_module = '" +
                SqlEscaper.Escape(strID) +
                "' ;");

            return lstModuleGroup;
        }

        public async Task<int> Insert(ps_module_groupDTO instance)
        {
            try
            {
                // The three ids go in the order id_module, id_shop, id_group, matching the column
                // list, and any null escapes to empty text.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                   "module_group` " +
                   "(`id_module`,`id_shop`,`id_group`) " +
                   "VALUES" +
                   "('" + SqlEscaper.Escape(instance.Id_module) + "','" + SqlEscaper.Escape(instance.Id_shop) + "','" + SqlEscaper.Escape(instance.Id_group) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception is swallowed and reported to the caller only as 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_module_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Insert, with 0 on any exception.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                    "module_group` " +
                    "(`id_module`,`id_shop`,`id_group`) " +
                    "VALUES" +
                    "('" + SqlEscaper.Escape(instance.Id_module) + "','" + SqlEscaper.Escape(instance.Id_shop) + "','" + SqlEscaper.Escape(instance.Id_group) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches the one row of that module, shop and group, so no other row is rewritten.
        /// Errors reach the caller.
        /// </summary>
        public async Task Update(ps_module_groupDTO instance)
        {
            try
            {
                // The SET writes id_shop and id_group with the very values the WHERE requires, so
                // the matched row is left with the same ids.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_group` set " +
                     "`id_shop`='" + SqlEscaper.Escape(instance.Id_shop) + "', " +
                     "`id_group`='" + SqlEscaper.Escape(instance.Id_group) + "'  where " +
                     "`id_module`= '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "' AND `id_group`= '" + SqlEscaper.Escape(instance.Id_group) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

        public async Task UpdateDirectly(ps_module_groupDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Update, and the catch rethrows.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_group` set " +
                     "`id_shop`='" + SqlEscaper.Escape(instance.Id_shop) + "', " +
                     "`id_group`='" + SqlEscaper.Escape(instance.Id_group) + "'  where " +
                     "`id_module`= '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "' AND `id_group`= '" + SqlEscaper.Escape(instance.Id_group) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_module_groupDTO instance)
        {
            try
            {
                // All three ids must match, so only that module's link to that group in that shop
                // is removed. Errors reach the caller.
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_group` WHERE `id_module` = '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_group`= '" + SqlEscaper.Escape(instance.Id_group) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same statement as Delete, and errors reach the caller in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_module_groupDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_group` WHERE `id_module` = '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_group`= '" + SqlEscaper.Escape(instance.Id_group) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
