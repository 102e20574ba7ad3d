/*
 * Reads and writes the module table, one row per module with a name, an active flag and a version,
 * keyed by id_module. Every statement is built as a string from the configured table prefix and
 * values passed through EscapeSql. It then runs through ejecutarConsulta for reads or
 * ejecutarComando for writes, both inherited from QueryBD. Inserts return 0 when anything throws,
 * while updates and deletes rethrow. The Directly methods repeat the statements of their plain
 * counterparts.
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
    public class PsModuleTable : QueryBD<ps_moduleDTO>, IAccesoDatos<ps_moduleDTO>
    {
        private ISettingsService settingsService;

        public PsModuleTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes first and then backslash-escapes single quotes, so an escaped quote
        /// is not undone. For example, v1'b becomes v1\'b. A null gives '' in the statement.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public async Task<List<ps_moduleDTO>> Select()
        {
            // The table name here is not wrapped in backticks, unlike the write statements.
            List<ps_moduleDTO> lstModule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "module;");
            return lstModule;
        }

        public async Task<List<ps_moduleDTO>> Select(string strID)
        {
            // Matches on id_module as a quoted string literal.
            List<ps_moduleDTO> lstModule = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "module WHERE id_module = '" + EscapeSql(strID) + "' ;");
            return lstModule;
        }

        public async Task<int> Insert(ps_moduleDTO instance)
        {
            try
            {
                // id_module is left out of the column list, so the table supplies its value. Any
                // exception makes this return 0 instead of reaching the caller.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "module` (`name`,`active`,`version`) VALUES('" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Active) + "','" + EscapeSql(instance.Version) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        public async Task<int> InsertDirectly(ps_moduleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same text as Insert, so the two must be edited together.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "module` (`name`,`active`,`version`) VALUES('" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Active) + "','" + EscapeSql(instance.Version) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        public async Task Update(ps_moduleDTO instance)
        {
            try
            {
                // Rewrites name, active and version for the matching id_module. Errors reach
                // the caller.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "module` set `name`='" + EscapeSql(instance.Name) + "', `active`='" + EscapeSql(instance.Active) + "', `version`='" + EscapeSql(instance.Version) + "' " +
                 " where `id_module`= '" + EscapeSql(instance.Id_module) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_moduleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update; every listed column is rewritten, and a null field
                // becomes ''.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "module` set `name`='" + EscapeSql(instance.Name) + "', `active`='" + EscapeSql(instance.Active) + "', `version`='" + EscapeSql(instance.Version) + "' " +
                 " where `id_module`= '" + EscapeSql(instance.Id_module) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task Delete(ps_moduleDTO instance)
        {
            try
            {
                // Matches on id_module alone, so every row with that id is removed. Errors are
                // rethrown.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "module` WHERE `id_module` = '" + EscapeSql(instance.Id_module) + "'");
            }
            catch (Exception) { throw; }
        }

        public async Task DeleteDirectly(ps_moduleDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "module` WHERE `id_module` = '" + EscapeSql(instance.Id_module) + "'");
            }
            catch (Exception) { throw; }
        }

    }
}
