/*
 * Maps the address_format table, where each row is keyed by id_country rather than by its own id,
 * to ps_address_formatDTO through SQL text built with settingsService.strBDPrefix and run by the
 * inherited ejecutarConsulta or ejecutarComando. Select, Update and Delete all match on
 * id_country. Insert and InsertDirectly return 0 on any exception, while the update and delete
 * methods rethrow. Each Directly method sends the same statement as its plain counterpart.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace  ValvaVan.MySQLDataLayer.Tables
{
    public class PsAddressFormatTable : ValvaVan.MySQLDataLayer.BD.QueryBD<ps_address_formatDTO>, IAccesoDatos<ps_address_formatDTO>
    {
        /// <summary>
        /// Holds the settings source read on every call to prefix the address_format table name.
        /// </summary>
        ISettingsService settingsService;
        public List<ps_address_formatDTO> lstAddressFormat { get; set; }

        public PsAddressFormatTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_address_formatDTO>> Select()
        {
            List<ps_address_formatDTO> lstAddressFormat = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "address_format;");
            return lstAddressFormat;
        }

        public async Task<List<ps_address_formatDTO>> Select(String strID)
        {
            // The parameter is matched against id_country, so strID must be a country id.
            List<ps_address_formatDTO> lstAddressFormat = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "address_format WHERE id_country = '" + SqlText.Escape(strID) + "' ;");
            return lstAddressFormat;
        }

        public async Task<int> Insert(ps_address_formatDTO instance)
        {
            try
            {
                
                // The caller supplies id_country explicitly. That value is the key that later
                // Update, Delete and Select(strID) calls match on.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "address_format` (`id_country`,`format`) VALUES('" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Format) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any failure comes back as 0 rather than an exception, so callers must test for
                // 0.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_address_formatDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "address_format` (`id_country`,`format`) VALUES('" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Format) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_address_formatDTO instance)
        {
            try
            {
                // Only format is written, and id_country is used just to find the row. Moving a
                // format to another country therefore takes a Delete followed by an Insert.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "address_format` set `format`='" + SqlText.Escape(instance.Format) + "'  where `id_country`= '" + SqlText.Escape(instance.Id_country) + "';");
            }
            catch (Exception exception)
            {
                // Rethrows the original exception with its stack trace intact.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_address_formatDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "address_format` set `format`='" + SqlText.Escape(instance.Format) + "'  where `id_country`= '" + SqlText.Escape(instance.Id_country) + "';");
            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_address_formatDTO instance)
        {
            try
            {
                // id_country is appended unquoted, so it must render as a bare number for the
                // statement to parse.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "address_format` WHERE `id_country` = " + instance.Id_country);

            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_address_formatDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "address_format` WHERE `id_country` = " + instance.Id_country);

            }
            catch (Exception exception)
            {
                throw;
            }
        }


    }
}
