/*
 * Reads and writes the prefixed module_country table, in which each row links a module to a
 * country within a shop. Statements are assembled as text, with every value escaped by
 * SqlEscaper.Escape and single-quoted and the prefix taken from the injected settings on each
 * call. They run through ejecutarConsulta or ejecutarComando inherited from QueryBD. Select by id
 * filters on id_module, returning that module's rows for every shop and country. Inserts return 0
 * on any exception, updates and deletes rethrow, and each Directly method issues the same text as
 * its plain twin.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Update and both deletes match on all three columns together, so a row is chosen only when
    /// module, shop and country all agree.
    /// </summary>
    public class PsModuleCountryTable: QueryBD<ps_module_countryDTO>, IAccesoDatos<ps_module_countryDTO>
    {
        private ISettingsService settingsService;

        public PsModuleCountryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #region IAccesoDatos implementation
        public async Task<List<ps_module_countryDTO>> Select()
        {
            List<ps_module_countryDTO> lstModuleCountry = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_country;");

            return lstModuleCountry;
        }

        public async Task<List<ps_module_countryDTO>> Select(string strID)
        {
            // strID "7" gives "WHERE id_module = '7' ;", so the list holds one row for each shop
            // and country linked to module 7.
            List<ps_module_countryDTO> lstModuleCountry = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_country WHERE id_module = '" +
                SqlEscaper.Escape(strID) +
                "' ;");

            return lstModuleCountry;
        }

        public async Task<int> Insert(ps_module_countryDTO instance)
        {
            try
            {
                // The three ids are sent in the same order as the column list: id_module, id_shop,
                // id_country. A null id escapes to empty text.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                   "module_country` " +
                   "(`id_module`,`id_shop`,`id_country`) " +
                   "VALUES" +
                   "('" + SqlEscaper.Escape(instance.Id_module) + "','" + SqlEscaper.Escape(instance.Id_shop) + "','" + SqlEscaper.Escape(instance.Id_country) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception is dropped and 0 is returned in its place.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_module_countryDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Insert, with the same 0 on any exception.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                    "module_country` " +
                    "(`id_module`,`id_shop`,`id_country`) " +
                    "VALUES" +
                    "('" + SqlEscaper.Escape(instance.Id_module) + "','" + SqlEscaper.Escape(instance.Id_shop) + "','" + SqlEscaper.Escape(instance.Id_country) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches the one row of that module, shop and country, so no other row is rewritten.
        /// Errors reach the caller.
        /// </summary>
        public async Task Update(ps_module_countryDTO instance)
        {
            try
            {
                // Both SET columns are also WHERE conditions with identical values. Module 7, shop
                // 1 and country 6 therefore sets shop 1 and country 6 on the row that already
                // holds them.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_country` set " +
                     "`id_shop`='" + SqlEscaper.Escape(instance.Id_shop) + "', " +
                     "`id_country`='" + SqlEscaper.Escape(instance.Id_country) + "'  where " +
                     "`id_module`= '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "' AND `id_country`= '" + SqlEscaper.Escape(instance.Id_country) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

        public async Task UpdateDirectly(ps_module_countryDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Update, and the catch rethrows.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_country` set " +
                     "`id_shop`='" + SqlEscaper.Escape(instance.Id_shop) + "', " +
                     "`id_country`='" + SqlEscaper.Escape(instance.Id_country) + "'  where " +
                     "`id_module`= '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "' AND `id_country`= '" + SqlEscaper.Escape(instance.Id_country) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_module_countryDTO instance)
        {
            try
            {
                // The conditions cover module, country and shop, so only that one link is removed,
                // and the module's links in other shops or countries stay.
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_country` WHERE `id_module` = '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_country`= '" + SqlEscaper.Escape(instance.Id_country) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same statement as Delete, and errors reach the caller in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_module_countryDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_country` WHERE `id_module` = '" + SqlEscaper.Escape(instance.Id_module) + "' AND `id_country`= '" + SqlEscaper.Escape(instance.Id_country) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
