/*
 * Reads and writes rows of the prefixed customized_data table as ps_customized_dataDTO objects.
 * Each method builds SQL text and hands it to ejecutarConsulta or ejecutarComando, which it
 * inherits from QueryBD. The table name is always settingsService.strBDPrefix followed by
 * customized_data, so a prefix of "ps_" gives ps_customized_data. Every DTO value goes through
 * EscapeSql and is wrapped in single quotes. Inserts report any failure by returning 0, while
 * updates and deletes let exceptions reach the caller.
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
    public class PsCustomizedDataTable : QueryBD<ps_customized_dataDTO>, IAccesoDatos<ps_customized_dataDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, which every method reads at call time rather than caching it
        /// here.
        /// </summary>
        private ISettingsService settingsService;

        public PsCustomizedDataTable(ISettingsService settingsService) {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Turns any value into text for a single-quoted SQL literal: null becomes an empty string,
        /// otherwise the ToString output has each backslash doubled and each single quote doubled,
        /// so it's becomes it''s and a\b becomes a\\b.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null) return "";
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_customized_dataDTO>> Select() {
            var lstCustomized = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customized_data;");
            return lstCustomized;
        }
        public async Task<List<ps_customized_dataDTO>> Select(string strID)
        {
            // Matches on id_customization only, so the list holds every type/index row of that
            // customization; a null strID is sent as an empty literal.
            var lstCustomized = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "customized_data WHERE id_customization = '"+ EscapeSql(strID) +"' ;"); 
            return lstCustomized;
        }
        public async Task<int> Insert(ps_customized_dataDTO instance)
        {
            try { 
            // All four columns, including id_customization, come from the DTO; the int returned is
            // whatever ejecutarComando yields.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customized_data` (`id_customization`,`type`,`index`,`value`) VALUES('" + EscapeSql(instance.Id_customization) + "','" + EscapeSql(instance.Type) + "','" + EscapeSql(instance.Index) + "','" + EscapeSql(instance.Value) + "');");
            return baseId;
            }   catch (Exception e)    {
                // Any exception, whatever its cause, ends here as a returned 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_customized_dataDTO instance, string constant, string tableName)
        {
            try { 
            // Sends the same INSERT as Insert and turns any exception into 0 in the same way.
            int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "customized_data` (`id_customization`,`type`,`index`,`value`) VALUES('" + EscapeSql(instance.Id_customization) + "','" + EscapeSql(instance.Type) + "','" + EscapeSql(instance.Index) + "','" + EscapeSql(instance.Value) + "');");
            return baseId;
            }   catch (Exception e)    {
                return 0;
            }
        }
        public async Task Update(ps_customized_dataDTO instance)
        {
            try { 
            // The WHERE clause matches id_customization, type and index from this DTO, and the SET
            // writes type and index back with those same values, so only value changes on the
            // matched row; a DTO with Type 1 and Index 2 sets type=1 and index=2 where type=1 and
            // index=2. If no row matches, nothing is written and no error is raised here.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customized_data` set `type`='" + EscapeSql(instance.Type) + "', `index`='" + EscapeSql(instance.Index) + "', `value`='" + EscapeSql(instance.Value) + "'  where `id_customization`= '" + EscapeSql(instance.Id_customization) + "' and `type`='" + EscapeSql(instance.Type) + "' and `index`='" + EscapeSql(instance.Index) + "';");
            }   catch (Exception e)    {
                // A bare throw rethrows the exception with its original stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_customized_dataDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement and error handling as Update.
            int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "customized_data` set `type`='" + EscapeSql(instance.Type) + "', `index`='" + EscapeSql(instance.Index) + "', `value`='" + EscapeSql(instance.Value) + "'  where `id_customization`= '" + EscapeSql(instance.Id_customization) + "' and `type`='" + EscapeSql(instance.Type) + "' and `index`='" + EscapeSql(instance.Index) + "';");
            }   catch (Exception e)    {
                throw;
            }
        }
        public async Task Delete(ps_customized_dataDTO instance)
        {
            try { 
            // Filters on id_customization alone, so every type/index row of that customization is
            // removed, not just the one the DTO describes.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customized_data` WHERE `id_customization` = '" + EscapeSql(instance.Id_customization) + "'");
            }   catch (Exception e)    {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_customized_dataDTO instance, string constant, string tableName)
        {
            try { 
            // Same statement as Delete.
            int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "customized_data` WHERE `id_customization` = '" + EscapeSql(instance.Id_customization) + "'");
            }   catch (Exception e)    {
                throw;
            }
        }
    }
}
