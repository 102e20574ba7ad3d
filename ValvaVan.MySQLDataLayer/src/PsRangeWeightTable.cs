/*
 * Reads and writes rows of the prefixed range_weight table, where each row ties a pair of
 * delimiter values to an id_carrier, as ps_range_weightDTO objects. Each method builds a MySQL
 * statement string and passes it to the inherited ejecutarConsulta or ejecutarComando. The table
 * name is settingsService.strBDPrefix plus range_weight and is formed on every call. Reads select
 * by carrier, while updates and deletes target a single id_range_weight. Inserts return 0 on an
 * exception, and the other writes rethrow.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsRangeWeightTable : QueryBD<ps_range_weightDTO>, IAccesoDatos<ps_range_weightDTO>
    {
        /// <summary>
        /// Provides strBDPrefix, read each time a statement is built rather than once.
        /// </summary>
        ISettingsService settingsService;

        public PsRangeWeightTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes, then single quotes, keeping the value inside its quotes: 2'5
        /// becomes 2''5. A null value renders as nothing, producing ''.
        /// </summary>
        private static string Escape(object value) => value?.ToString()?.Replace("\\", "\\\\").Replace("'", "''");

        public async Task<List<ps_range_weightDTO>> Select()
        {
            List<ps_range_weightDTO> lstRangeWeight = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}range_weight;");
            return lstRangeWeight;
        }

        /// <summary>
        /// Filters on id_carrier, so strID is a carrier id and the result lists every weight range
        /// of that carrier.
        /// </summary>
        public async Task<List<ps_range_weightDTO>> Select(string strID)
        {
            List<ps_range_weightDTO> lstRangeWeight = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}range_weight WHERE id_carrier = '{Escape(strID)}' ;");
            return lstRangeWeight;
        }

        /// <summary>
        /// Sends id_carrier and both delimiters, but no id_range_weight. Returns the
        /// ejecutarComando result, or 0 when the command throws.
        /// </summary>
        public async Task<int> Insert(ps_range_weightDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}range_weight` (`id_carrier`,`delimiter1`,`delimiter2`) VALUES('{Escape(instance.Id_carrier)}','{Escape(instance.Delimiter1)}','{Escape(instance.Delimiter2)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }


        /// <summary>
        /// Same statement as Insert, with the same 0-on-exception behaviour.
        /// </summary>
        public async Task<int> InsertDirectly(ps_range_weightDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}range_weight` (`id_carrier`,`delimiter1`,`delimiter2`) VALUES('{Escape(instance.Id_carrier)}','{Escape(instance.Delimiter1)}','{Escape(instance.Delimiter2)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }

        /// <summary>
        /// Identifies the row by Id_range_weight and overwrites id_carrier too, so the range can be
        /// moved to a different carrier. Failures are rethrown.
        /// </summary>
        public async Task Update(ps_range_weightDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}range_weight` set `id_carrier`='{Escape(instance.Id_carrier)}', `delimiter1`='{Escape(instance.Delimiter1)}', `delimiter2`='{Escape(instance.Delimiter2)}'  where `id_range_weight`= '{Escape(instance.Id_range_weight)}';");                                
            }
            catch (Exception)
            {
                throw;
            }            
            
        }

        public async Task UpdateDirectly(ps_range_weightDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}range_weight` set `id_carrier`='{Escape(instance.Id_carrier)}', `delimiter1`='{Escape(instance.Delimiter1)}', `delimiter2`='{Escape(instance.Delimiter2)}'  where `id_range_weight`= '{Escape(instance.Id_range_weight)}';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes only the range with this Id_range_weight, and the carrier's other weight ranges
        /// stay.
        /// </summary>
        public async Task Delete(ps_range_weightDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}range_weight` WHERE `id_range_weight` = {instance.Id_range_weight}");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_range_weightDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}range_weight` WHERE `id_range_weight` = {instance.Id_range_weight}");
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
