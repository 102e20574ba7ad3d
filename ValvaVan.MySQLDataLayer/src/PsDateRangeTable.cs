/*
 * Maps ps_date_rangeDTO objects to the prefixed date_range table. Each method composes SQL text
 * with EscapeSql-quoted values and runs it through QueryBD's ejecutarConsulta for reads or
 * ejecutarComando for writes. Rows are keyed by id_date_range: inserts leave it out, and updates
 * and deletes match on it. Insert failures come back as 0, while update and delete failures
 * propagate.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsDateRangeTable : QueryBD<ps_date_rangeDTO>, IAccesoDatos<ps_date_rangeDTO>
    {
        private ISettingsService settingsService;

        public PsDateRangeTable(ISettingsService settingsService) {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Null becomes an empty string; any other value becomes its ToString text with backslashes
        /// and single quotes doubled, ready for the callers to wrap in quotes.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null) return "";
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_date_rangeDTO>> Select() {
            // No WHERE clause, so every date range row is returned.
            var lstDateRange = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "date_range;");
            return lstDateRange;
        }
        public async Task<List<ps_date_rangeDTO>> Select(string strID)
        {
            // id_date_range is compared against the escaped strID as a quoted string; a null strID
            // is sent as an empty literal.
            var lstDateRange = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "date_range WHERE id_date_range = '"+ EscapeSql(strID) +"' ;"); 
            return lstDateRange;
        }
        public async Task<int> Insert(ps_date_rangeDTO instance)
        {
            try { 
            // Only time_start and time_end are sent and id_date_range is not supplied; the times
            // are rendered by ToString inside quotes.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "date_range` (`time_start`,`time_end`) VALUES('" + EscapeSql(instance.Time_start) + "','" + EscapeSql(instance.Time_end) + "');");
            return baseId;
            }   catch (Exception e)    {
                // Any exception raised while building or running the statement is turned into a
                // returned 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_date_rangeDTO instance, string constant, string tableName)
        {
            try { 
            // Same INSERT and same 0-on-failure handling as Insert.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "date_range` (`time_start`,`time_end`) VALUES('" + EscapeSql(instance.Time_start) + "','" + EscapeSql(instance.Time_end) + "');");
            return baseId;
            }   catch (Exception e)    {
                return 0;
            }
        }
        public async Task Update(ps_date_rangeDTO instance)
        {
            try { 
            // Overwrites both times on the row whose id_date_range matches; an id that matches
            // nothing changes no rows and raises nothing here.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "date_range` set `time_start`='" + EscapeSql(instance.Time_start) + "', `time_end`='" + EscapeSql(instance.Time_end) + "'  where `id_date_range`= '" + EscapeSql(instance.Id_date_range) + "';");
            }   catch (Exception e)    {
                // Rethrows unchanged, so callers see the original failure.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_date_rangeDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement and error handling as Update.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "date_range` set `time_start`='" + EscapeSql(instance.Time_start) + "', `time_end`='" + EscapeSql(instance.Time_end) + "'  where `id_date_range`= '" + EscapeSql(instance.Id_date_range) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }
        public async Task Delete(ps_date_rangeDTO instance)
        {
            try { 
            // Removes by id_date_range only.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "date_range` WHERE `id_date_range` = '" + EscapeSql(instance.Id_date_range) + "'");
            }   catch (Exception e)    {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_date_rangeDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement as Delete.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "date_range` WHERE `id_date_range` = '" + EscapeSql(instance.Id_date_range) + "'");
            }   catch (Exception e)    {
                throw;
            }
        }
    }
}
