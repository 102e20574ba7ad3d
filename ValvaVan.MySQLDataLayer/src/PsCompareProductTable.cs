/*
 * Maps the compare_product table, which links comparison ids to products with add and update
 * dates, to ps_compare_productDTO objects. The table name is the configured prefix plus
 * compare_product. Select(string) filters by id_compare, while Update and Delete locate a row by
 * id_compare and id_product together. Writes go through ejecutarComando with escaped, quoted
 * values, except the Delete keys. Insert methods return 0 on any exception, and Update and Delete
 * rethrow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCompareProductTable : QueryBD<ps_compare_productDTO>, IAccesoDatos<ps_compare_productDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix. It is read on every statement.
        /// </summary>
        private ISettingsService settingsService;
        public PsCompareProductTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_compare_productDTO>> Select()
        {
            

            // With a prefix such as ps_, this reads every row of ps_compare_product.
            List<ps_compare_productDTO> lstCompareProduct = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "compare_product;");

            return lstCompareProduct;
        }

        public async Task<List<ps_compare_productDTO>> Select(string strID)
        {
            
            // Returns every product row for the given id_compare. For example, a comparison
            // holding three products yields three entries.
            List<ps_compare_productDTO> lstCompareProduct = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "compare_product WHERE id_compare = '" + SqlText.Escape(strID) + "' ;");

            return lstCompareProduct;
        }

        public async Task< int> Insert(ps_compare_productDTO instance)
        {
            try
            {
                // Both key columns and both dates come from the DTO. Each value is turned into
                // text by SqlText.Escape through its ToString form before being quoted. The int
                // from ejecutarComando is returned unchanged.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "compare_product` (`id_compare`,`id_product`,`date_add`,`date_upd`) VALUES('" + SqlText.Escape(instance.Id_compare) + "','" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Every exception is reduced to 0, so callers learn of a failed insert only
                // through this value.
                return 0;
            }
        }

        /// <summary>
        /// Same INSERT and same 0-on-exception rule as Insert.
        /// </summary>
        public async Task<int > InsertDirectly(ps_compare_productDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "compare_product` (`id_compare`,`id_product`,`date_add`,`date_upd`) VALUES('" + SqlText.Escape(instance.Id_compare) + "','" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_compare_productDTO instance)
        {
            try
            {
                // Selects the row by id_compare and id_product. id_product is also set to the
                // value it is matched on, so in effect only date_add and date_upd change.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "compare_product` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "'  where `id_compare`= '" + SqlText.Escape(instance.Id_compare) + "' AND `id_product`= '" + SqlText.Escape(instance.Id_product) + "';");

            }
            catch (Exception)
            {
                // Rethrow passes the original exception up, unlike Insert.
                throw;
            }
        }

        /// <summary>
        /// Issues the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_compare_productDTO instance, String constant,String tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("Update `" + settingsService.strBDPrefix + "compare_product` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "'  where `id_compare`= '" + SqlText.Escape(instance.Id_compare) + "' AND `id_product`= '" + SqlText.Escape(instance.Id_product) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_compare_productDTO instance)
        {
            try
            {
                // Both keys are appended unquoted and without SqlText.Escape. Id_compare 9 and
                // Id_product 40 give WHERE `id_compare` = 9 AND `id_product`= 40;
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "compare_product` WHERE `id_compare` = " + instance.Id_compare + " AND `id_product`= " + instance.Id_product + ";");

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_compare_productDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "compare_product` WHERE `id_compare` = " + instance.Id_compare + " AND `id_product`= " + instance.Id_product + ";");

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
