/*
 * Reads and writes the country_shop table, which links countries to shops through the pair
 * id_country and id_shop. The table name is strBDPrefix from the settings service plus
 * "country_shop". Every method builds one SQL string and runs it through QueryBD's
 * ejecutarConsulta or ejecutarComando, escaping most values with SqlText.Escape inside quotes. The
 * Directly methods duplicate their plain counterparts. Insert failures return 0; update and delete
 * failures propagate.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCountryShopTable : QueryBD<ps_country_shopDTO>, IAccesoDatos<ps_country_shopDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read again for each statement.
        /// </summary>
        private ISettingsService settingsService;
        public PsCountryShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_country_shopDTO>> Select()
        {
            // Returns every country and shop link.
            List<ps_country_shopDTO> lstCountryShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "country_shop;");
            return lstCountryShop;
        }
        public async Task<List<ps_country_shopDTO>> Select(string strID)
        {
            // Filters on id_country only, so the list holds one entry for each shop linked to that
            // country.
            List<ps_country_shopDTO> lstCountryShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "country_shop WHERE id_country = '" + SqlText.Escape(strID) + "' ;");
            return lstCountryShop;
        }

        public async Task<int> Insert(ps_country_shopDTO instance)
        {
            try
            {
                // Both keys come from the instance; any exception, including a rejected duplicate
                // pair, is caught and returns 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "country_shop` (`id_country`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch(Exception ederr)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_country_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and 0 on failure as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "country_shop` (`id_country`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception ederr)
            {
                return 0;
            }
        }

        public async Task Update(ps_country_shopDTO instance)
        {
            try
            {
                 // The SET writes id_shop to the same value used in the WHERE, so a matching row
                 // keeps the same stored values.
                 int baseId =  await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "country_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_country`= '" + SqlText.Escape(instance.Id_country)  + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop)  + "';");
            }
            catch (Exception ederr)
            {
                // Rethrows, keeping the stack trace.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_country_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "country_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_country`= '" + SqlText.Escape(instance.Id_country) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

        public async Task Delete(ps_country_shopDTO instance)
        {
            try
            {
                // Removes the link matching both id_country and id_shop, with both values
                // concatenated unquoted.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "country_shop` WHERE `id_country` = " + instance.Id_country + " AND `id_shop`= " + instance.Id_shop + ";");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_country_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "country_shop` WHERE `id_country` = " + instance.Id_country + " AND `id_shop`= " + instance.Id_shop + ";");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

    }
}
