/*
 * Reads and writes specific_price_priority rows as ps_specific_price_priorityDTO objects. Each
 * method builds SQL text and passes it to the inherited ejecutarConsulta or ejecutarComando. The
 * table name is settingsService.strBDPrefix followed by "specific_price_priority". Both stored
 * columns go through Escape and are quoted. Inserts return 0 on failure, while updates and deletes
 * rethrow.
 */
using System;
using System.Collections.Generic;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Typed to ps_specific_price_priorityDTO; same method pattern as the other table classes here,
    /// with only two data columns.
    /// </summary>
    public class PsSpecificPricePriorityTable : QueryBD<ps_specific_price_priorityDTO>,IAccesoDatos<ps_specific_price_priorityDTO> {
        /// <summary>
        /// Source of the table prefix, read on each call.
        /// </summary>
        ISettingsService settingsService;
        public PsSpecificPricePriorityTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_specific_price_priorityDTO>> Select()
        {
            List<ps_specific_price_priorityDTO> lstSpecificPricePriority = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "specific_price_priority;");
            return lstSpecificPricePriority;
        }

        /// <summary>
        /// Filters on id_specific_price_priority and returns the resulting list, from which the
        /// caller takes the row.
        /// </summary>
        public async Task<List<ps_specific_price_priorityDTO>> Select(string strID)
        {
            List<ps_specific_price_priorityDTO> lstSpecificPricePriority = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "specific_price_priority WHERE id_specific_price_priority = '"+ Escape(strID) + "' ;");
            return lstSpecificPricePriority;
        }

        public async Task<int> Insert(ps_specific_price_priorityDTO instance)
        {
            try
            {
                // Only id_product and priority are written, and the row key comes from the
                // database; the priority value is stored as the text its ToString gives, escaped
                // and quoted.
                int baseId = await ejecutarComando("INSERT INTO `"+ settingsService.strBDPrefix + "specific_price_priority` (`id_product`,`priority`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Priority) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception is turned into 0, so the caller sees failure only through that
                // value.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_specific_price_priorityDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and the same 0-on-failure rule as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "specific_price_priority` (`id_product`,`priority`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Priority) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_specific_price_priorityDTO instance)
        {
            try
            {
                // Replaces both columns for the matching id_specific_price_priority; a null
                // priority or product is stored as ''.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "specific_price_priority` set `id_product`='" + Escape(instance.Id_product) + "', `priority`='" + Escape(instance.Priority) + "'  where `id_specific_price_priority`= '" + Escape(instance.Id_specific_price_priority) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_specific_price_priorityDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update; a failure propagates unchanged.
                int baseId = await ejecutarComando("Update `"+ settingsService.strBDPrefix + "specific_price_priority` set `id_product`='" + Escape(instance.Id_product) + "', `priority`='" + Escape(instance.Priority) + "'  where `id_specific_price_priority`= '" + Escape(instance.Id_specific_price_priority) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_specific_price_priorityDTO instance)
        {
            try
            {
                // Deletes by id_specific_price_priority only; a null id is written as '' in the
                // condition.
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix + "specific_price_priority` WHERE `id_specific_price_priority` = '" + Escape(instance.Id_specific_price_priority) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_specific_price_priorityDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "specific_price_priority` WHERE `id_specific_price_priority` = '" + Escape(instance.Id_specific_price_priority) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Null becomes ''. Backslashes and single quotes are doubled so each value remains one
        /// quoted literal, e.g. a'b becomes a''b.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
