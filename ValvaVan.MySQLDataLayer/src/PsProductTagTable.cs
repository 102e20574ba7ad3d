/*
 * Reads and writes rows of the prefixed product_tag table, each pairing an id_product with an
 * id_tag, as ps_product_tagDTO objects. Every method builds a MySQL statement as a string and
 * passes it to the inherited ejecutarConsulta for reads or ejecutarComando for writes. The table
 * name is rebuilt on each call from settingsService.strBDPrefix followed by product_tag. Insert
 * methods turn a thrown exception into a 0 result, while Update and Delete methods pass the
 * exception on to the caller.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductTagTable : QueryBD<ps_product_tagDTO>, IAccesoDatos<ps_product_tagDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read at every call rather than stored, so each statement
        /// uses the prefix the service reports at that moment.
        /// </summary>
        ISettingsService settingsService;

        public PsProductTagTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles each backslash first, then each single quote, so the value stays one literal
        /// inside the surrounding quotes: O'Brien becomes O''Brien and a\b becomes a\\b. A null
        /// value yields null, which the interpolated string renders as nothing, giving ''.
        /// </summary>
        private static string Escape(object value) => value?.ToString()?.Replace("\\", "\\\\").Replace("'", "''");

        public async Task<List<ps_product_tagDTO>> Select()
        {
            List<ps_product_tagDTO> lstProductTag = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}product_tag;");
            return lstProductTag;
        }

        /// <summary>
        /// Matches on id_product, so one product id returns all of that product's tag pairs, not a
        /// single row.
        /// </summary>
        public async Task<List<ps_product_tagDTO>> Select(string strID)
        {
            List<ps_product_tagDTO> lstProductTag = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}product_tag WHERE id_product = '{Escape(strID)}' ;");
            return lstProductTag;
        }

        /// <summary>
        /// Returns whatever ejecutarComando returns for the insert, or 0 when the command throws,
        /// so a caller only sees a failure as a 0 result.
        /// </summary>
        public async Task<int> Insert(ps_product_tagDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}product_tag` (`id_product`,`id_tag`) VALUES('{Escape(instance.Id_product)}','{Escape(instance.Id_tag)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }


        /// <summary>
        /// Sends exactly the statement Insert sends and follows the same 0-on-exception rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_tagDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}product_tag` (`id_product`,`id_tag`) VALUES('{Escape(instance.Id_product)}','{Escape(instance.Id_tag)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }

        public async Task Update(ps_product_tagDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}product_tag` set `id_tag`='{Escape(instance.Id_tag)}'  where `id_product`= '{Escape(instance.Id_product)}' AND `id_tag`= '{Escape(instance.Id_tag)}';");                                
            }
            catch (Exception)
            {
                throw;
            }            
            
        }

        public async Task UpdateDirectly(ps_product_tagDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}product_tag` set `id_tag`='{Escape(instance.Id_tag)}'  where `id_product`= '{Escape(instance.Id_product)}' AND `id_tag`= '{Escape(instance.Id_tag)}';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Matches both id_product and id_tag, so only one tag link is removed and the product's
        /// other tags stay. Exceptions reach the caller, as in Update.
        /// </summary>
        public async Task Delete(ps_product_tagDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}product_tag` WHERE `id_product` = {instance.Id_product} AND `id_tag`= {instance.Id_tag};");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_product_tagDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}product_tag` WHERE `id_product` = {instance.Id_product} AND `id_tag`= {instance.Id_tag};");
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
