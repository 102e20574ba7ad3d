/*
 * Reads and writes the operating_system table, whose rows hold a name keyed by
 * id_operating_system. Every statement is concatenated from the configured table prefix and values
 * escaped by EscapeSql. It is then run through ejecutarConsulta for selects or ejecutarComando for
 * changes, both inherited from QueryBD. Insert and InsertDirectly return 0 when an exception
 * occurs, while the update and delete methods rethrow it. Each Directly method runs the same
 * statement as the plain method of that name.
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
    public class PsOperatingSystemTable : QueryBD<ps_operating_systemDTO>, IAccesoDatos<ps_operating_systemDTO>
    {
        private ISettingsService settingsService;

        public PsOperatingSystemTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Backslashes are doubled before quotes get a backslash, so the escape added to a quote
        /// stays single. For example, Win\'98 comes from Win'98, and null yields ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public async Task<List<ps_operating_systemDTO>> Select()
        {
            // With a prefix of ps_ this becomes SELECT * from ps_operating_system;.
            List<ps_operating_systemDTO> lstOperatingSystem = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "operating_system;");
            return lstOperatingSystem;
        }

        public async Task<List<ps_operating_systemDTO>> Select(string strID)
        {
            // Filters on id_operating_system, with strID sent as a quoted literal.
            List<ps_operating_systemDTO> lstOperatingSystem = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "operating_system WHERE id_operating_system = '" + EscapeSql(strID) + "' ;");
            return lstOperatingSystem;
        }

        public async Task<int> Insert(ps_operating_systemDTO instance)
        {
            try
            {
                // Only name is supplied; id_operating_system is left to the table. Failures come
                // back as 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "operating_system` (`name`) VALUES('" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        public async Task<int> InsertDirectly(ps_operating_systemDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "operating_system` (`name`) VALUES('" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        public async Task Update(ps_operating_systemDTO instance)
        {
            try
            {
                // Rewrites only the name of the row whose id_operating_system matches. A null name
                // is stored as ''.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "operating_system` set `name`='" + EscapeSql(instance.Name) + "' " +
                 " where `id_operating_system`= '" + EscapeSql(instance.Id_operating_system) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_operating_systemDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update, so both must change together.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "operating_system` set `name`='" + EscapeSql(instance.Name) + "' " +
                 " where `id_operating_system`= '" + EscapeSql(instance.Id_operating_system) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task Delete(ps_operating_systemDTO instance)
        {
            try
            {
                // Deletes by id only. Any failure reaches the caller.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "operating_system` WHERE `id_operating_system` = '" + EscapeSql(instance.Id_operating_system) + "'");
            }
            catch (Exception) { throw; }
        }

        public async Task DeleteDirectly(ps_operating_systemDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete, matching by id only.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "operating_system` WHERE `id_operating_system` = '" + EscapeSql(instance.Id_operating_system) + "'");
            }
            catch (Exception) { throw; }
        }

    }
}
