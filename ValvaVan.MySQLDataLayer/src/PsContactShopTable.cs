/*
 * Reads and writes rows of the contact_shop table, which links contacts to shops through the pair
 * id_contact and id_shop. The table name is strBDPrefix from the settings service plus
 * "contact_shop". Each method builds a single SQL string and runs it through ejecutarConsulta or
 * ejecutarComando from QueryBD, with most values escaped by SqlText.Escape and single-quoted. The
 * Directly methods repeat their plain counterparts exactly. Inserts report 0 on any exception;
 * updates and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsContactShopTable : QueryBD<ps_contact_shopDTO>, IAccesoDatos<ps_contact_shopDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read again on each statement.
        /// </summary>
        private ISettingsService settingsService;
        public PsContactShopTable( ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_contact_shopDTO>> Select()
        {
            // Returns every contact and shop pair in the prefixed table.
            List<ps_contact_shopDTO> lstContactShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "contact_shop;");
            return lstContactShop;
        }
        public async Task<List<ps_contact_shopDTO>> Select(string strID)
        {
            // Filters on id_contact only, so the list holds one entry for each shop linked to that
            // contact.
            List<ps_contact_shopDTO> lstContactShop = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "contact_shop WHERE id_contact = '" + SqlText.Escape(strID) + "' ;");
            return lstContactShop;
        }

        public async Task<int> Insert(ps_contact_shopDTO instance)
        {
            try
            {
                // Both key columns are supplied by the caller; any exception, such as a rejected
                // duplicate pair, is caught and returns 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "contact_shop` (`id_contact`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_contact) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch(Exception ederr)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_contact_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and 0 on failure as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "contact_shop` (`id_contact`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_contact) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception ederr)
            {
                return 0;
            }
        }

        public async Task Update(ps_contact_shopDTO instance)
        {
            try
            {
                 // The SET writes id_shop to the same value the WHERE matched on, so a matching
                 // row keeps the same stored values.
                 int baseId =  await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "contact_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_contact`= '" + SqlText.Escape(instance.Id_contact)  + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop)  + "';");
            }
            catch (Exception ederr)
            {
                // Rethrows with the original stack trace intact.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_contact_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "contact_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_contact`= '" + SqlText.Escape(instance.Id_contact) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

        public async Task Delete(ps_contact_shopDTO instance)
        {
            try
            {
                // Deletes the single link matching id_contact and id_shop, with both values
                // concatenated unquoted.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "contact_shop` WHERE `id_contact` = " + instance.Id_contact + " AND `id_shop`= " + instance.Id_shop + ";");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_contact_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "contact_shop` WHERE `id_contact` = " + instance.Id_contact + " AND `id_shop`= " + instance.Id_shop + ";");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

    }
}
