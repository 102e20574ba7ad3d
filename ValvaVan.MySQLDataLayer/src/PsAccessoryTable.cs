/*
 * Reads and writes rows of the prefixed accessory table as ps_accessoryDTO objects, where each row
 * links id_product_1 to id_product_2. Most statements are built as text, with every value run
 * through SqlText.Escape and quoted. Delete is the exception: it passes its two ids as arguments
 * matching @p0 and @p1 placeholders. Insert methods return 0 on any exception, while Update and
 * Delete rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsAccessoryTable : QueryBD<ps_accessoryDTO>, IAccesoDatos<ps_accessoryDTO>
    {
        ISettingsService settingsService;

        public PsAccessoryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_accessoryDTO>> Select()
        {
            List<ps_accessoryDTO> lstAccessory = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "accessory;");
            return lstAccessory;
        }

        public async Task<List<ps_accessoryDTO>> Select(string strID)
        {
            // Filters on id_product_1 only, so the result holds every accessory link starting from
            // that product.
            List<ps_accessoryDTO> lstAccessory = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "accessory WHERE id_product_1 = '" + SqlText.Escape(strID) + "' ;");
            return lstAccessory;
        }

        public async Task<int> Insert(ps_accessoryDTO instance)
        {
            try
            {
                // Returns the result of ejecutarComando; 0 only when it throws.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "accessory` (`id_product_1`,`id_product_2`) VALUES('" + SqlText.Escape(instance.Id_product_1) + "','" + SqlText.Escape(instance.Id_product_2) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_accessoryDTO instance, string constant, string tableName)
        {
            try
            {
                // Same INSERT and same 0 on failure as Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "accessory` (`id_product_1`,`id_product_2`) VALUES('" + SqlText.Escape(instance.Id_product_1) + "','" + SqlText.Escape(instance.Id_product_2) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_accessoryDTO instance)
        {
            try
            {
                // Matches on id_product_1 alone, so id_product_2 is set on every row of that
                // product.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "accessory` set `id_product_2`='" + SqlText.Escape(instance.Id_product_2) + "'  where `id_product_1`= '" + SqlText.Escape(instance.Id_product_1) + "';");
            }
            catch (Exception e)
            {
                throw;
            }

        }

        public async Task UpdateDirectly(ps_accessoryDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "accessory` set `id_product_2`='" + SqlText.Escape(instance.Id_product_2) + "'  where `id_product_1`= '" + SqlText.Escape(instance.Id_product_1) + "';");
            }
            catch (Exception e)
            {
                throw;
            }

        }

        public async Task Delete(ps_accessoryDTO instance)
        {
            try
            {
                // Both ids must match, so only the one link is removed. The ids travel as separate
                // arguments for @p0 and @p1 instead of being escaped into the text.
                await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "accessory` WHERE `id_product_1` = @p0 AND `id_product_2` = @p1;", instance.Id_product_1, instance.Id_product_2);
            }
            catch (Exception)
            {
                // Rethrown so the caller sees the failure.
                throw;
            }
        }
    }
}
