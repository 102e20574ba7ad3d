/*
 * Reads and writes rows of the prefixed range_price table, where each row ties a pair of delimiter
 * values to an id_carrier, as ps_range_priceDTO objects. Each method builds a MySQL statement
 * string for the inherited ejecutarConsulta or ejecutarComando. The table name is
 * settingsService.strBDPrefix plus range_price and is formed on every call. Rows are looked up by
 * carrier but updated and deleted by id_range_price. Insert failures come back as 0, while update
 * and delete failures are rethrown.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsRangePriceTable : QueryBD<ps_range_priceDTO>, IAccesoDatos<ps_range_priceDTO>
    {
        /// <summary>
        /// Settings source whose strBDPrefix is read for every statement.
        /// </summary>
        ISettingsService settingsService;

        public PsRangePriceTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes first, then single quotes, so the value sits in quotes as one
        /// literal: 1\2 becomes 1\\2. A null value renders as empty, giving ''.
        /// </summary>
        private static string Escape(object value) => value?.ToString()?.Replace("\\", "\\\\").Replace("'", "''");

        public async Task<List<ps_range_priceDTO>> Select()
        {
            List<ps_range_priceDTO> lstRangePrice = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}range_price;");
            return lstRangePrice;
        }

        /// <summary>
        /// Filters on id_carrier, not id_range_price, so strID is a carrier id and the list holds
        /// every price range of that carrier.
        /// </summary>
        public async Task<List<ps_range_priceDTO>> Select(string strID)
        {
            List<ps_range_priceDTO> lstRangePrice = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}range_price WHERE id_carrier = '{Escape(strID)}' ;");
            return lstRangePrice;
        }

        /// <summary>
        /// Writes id_carrier and both delimiters but not id_range_price, so the key is not set
        /// here. Returns the ejecutarComando result, or 0 if the command throws.
        /// </summary>
        public async Task<int> Insert(ps_range_priceDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}range_price` (`id_carrier`,`delimiter1`,`delimiter2`) VALUES('{Escape(instance.Id_carrier)}','{Escape(instance.Delimiter1)}','{Escape(instance.Delimiter2)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }


        /// <summary>
        /// Identical insert to Insert, with the same 0 result on an exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_range_priceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}range_price` (`id_carrier`,`delimiter1`,`delimiter2`) VALUES('{Escape(instance.Id_carrier)}','{Escape(instance.Delimiter1)}','{Escape(instance.Delimiter2)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }

        /// <summary>
        /// Finds the row by Id_range_price and rewrites id_carrier as well as the delimiters, so an
        /// update can reassign a range to another carrier.
        /// </summary>
        public async Task Update(ps_range_priceDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}range_price` set `id_carrier`='{Escape(instance.Id_carrier)}', `delimiter1`='{Escape(instance.Delimiter1)}', `delimiter2`='{Escape(instance.Delimiter2)}'  where `id_range_price`= '{Escape(instance.Id_range_price)}';");                                
            }
            catch (Exception)
            {
                throw;
            }            
            
        }

        public async Task UpdateDirectly(ps_range_priceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}range_price` set `id_carrier`='{Escape(instance.Id_carrier)}', `delimiter1`='{Escape(instance.Delimiter1)}', `delimiter2`='{Escape(instance.Delimiter2)}'  where `id_range_price`= '{Escape(instance.Id_range_price)}';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deleting by id_range_price removes one range and keeps the carrier's other ranges.
        /// Exceptions are rethrown.
        /// </summary>
        public async Task Delete(ps_range_priceDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}range_price` WHERE `id_range_price` = {instance.Id_range_price}");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_range_priceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}range_price` WHERE `id_range_price` = {instance.Id_range_price}");
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
