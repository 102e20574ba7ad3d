/*
 * Keeps the prefixed product_group_reduction_cache table in step with
 * ps_product_group_reduction_cacheDTO objects, where each row pairs a product with a customer
 * group and a reduction. The pair (id_product, id_group) identifies a row: Update and Delete match
 * on both, while Select(strID) filters on id_product alone and may return one row per group.
 * Statements are concatenated strings sent to the inherited ejecutarConsulta and ejecutarComando,
 * with each value escaped and single-quoted. Insert methods report failure as 0, and Update and
 * Delete rethrow.
 */
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductGroupReductionCacheTable : QueryBD<ps_product_group_reduction_cacheDTO>, IAccesoDatos<ps_product_group_reduction_cacheDTO>
    {

        /// <summary>
        /// Supplies the table prefix. It is set once in the constructor and never replaced.
        /// </summary>
        ISettingsService settingsService;

        public PsProductGroupReductionCacheTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Escapes backslashes before quotes, so the backslash added in front of a quote is not
        /// doubled again; for example, 5\' becomes 5\\\'. Decimal reductions are formatted by
        /// Convert.ToString with the current culture, so a culture that uses a comma writes 0,05
        /// instead of 0.05.
        /// </summary>
        private static string Escape(object value)
        {
            return Convert.ToString(value).Replace(@"\", @"\\").Replace("'", @"\'");
        }


        public async Task<List<ps_product_group_reduction_cacheDTO>> Select()
        {

            List<ps_product_group_reduction_cacheDTO> lstProductGroupReductionCache = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_group_reduction_cache;");

            return lstProductGroupReductionCache;
        }

        /// <summary>
        /// Returns every group row for the product. An empty result means the product has no cached
        /// reductions.
        /// </summary>
        public async Task<List<ps_product_group_reduction_cacheDTO>> Select(string strID)
        {
            List<ps_product_group_reduction_cacheDTO> lstProductGroupReductionCache = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_group_reduction_cache WHERE id_product = '" + Escape(strID) + "' ;");
            return lstProductGroupReductionCache;
        }



        public async Task<int> Insert(ps_product_group_reduction_cacheDTO instance)
        {
            int baseId;
            try
            {
                // Writes the three columns in the order id_product, id_group, reduction. The
                // returned int comes directly from ejecutarComando.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_group_reduction_cache` (`id_product`,`id_group`,`reduction`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Id_group) + "','" + Escape(instance.Reduction) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Any failure, such as a duplicate (id_product, id_group) pair rejected by the
                // database, collapses to 0.
                return 0;
            }


        }
        /// <summary>
        /// Same statement and error handling as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_group_reduction_cacheDTO instance, string constant, String tableName)
        {
            int baseId;
            try
            {
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_group_reduction_cache` (`id_product`,`id_group`,`reduction`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Id_group) + "','" + Escape(instance.Reduction) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }


        }


        public async Task Update(ps_product_group_reduction_cacheDTO instance)
        {
            try
            {
                // id_group appears in both SET and WHERE with the same value, so only reduction
                // actually changes. Reassigning a row to another group needs a delete and an
                // insert.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_group_reduction_cache` set `id_group`='" + Escape(instance.Id_group) + "', `reduction`='" + Escape(instance.Reduction) + "'  where `id_product`= '" + Escape(instance.Id_product) + "' AND `id_group`= '" + Escape(instance.Id_group) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        public async Task UpdateDirectly(ps_product_group_reduction_cacheDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_group_reduction_cache` set `id_group`='" + Escape(instance.Id_group) + "', `reduction`='" + Escape(instance.Reduction) + "'  where `id_product`= '" + Escape(instance.Id_product) + "' AND `id_group`= '" + Escape(instance.Id_group) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }

        /// <summary>
        /// Removes exactly the (id_group, id_product) pair and leaves the product's other groups
        /// untouched.
        /// </summary>
        public async Task Delete(ps_product_group_reduction_cacheDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_group_reduction_cache` WHERE `id_group` = '" + Escape(instance.Id_group) + "' AND `id_product`= '" + Escape(instance.Id_product) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        /// <summary>
        /// Identical to Delete, including rethrowing database errors.
        /// </summary>
        public async Task DeleteDirectly(ps_product_group_reduction_cacheDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_group_reduction_cache` WHERE `id_group` = '" + Escape(instance.Id_group) + "' AND `id_product`= '" + Escape(instance.Id_product) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
    }
}
