/*
 * Maps the prefixed carrier_zone table, where each row pairs a carrier with a zone, to lists of
 * ps_carrier_zoneDTO and to single-row commands. Each statement is a plain string: the prefix from
 * the settings service is joined to the table name. The values id_carrier and id_zone are escaped
 * with SqlLiteral.Escape and quoted. ejecutarConsulta or ejecutarComando from QueryBD then runs
 * the string. Inserts return 0 on any exception, while updates and deletes rethrow.
 */
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCarrierZoneTable : QueryBD<ps_carrier_zoneDTO>, IAccesoDatos<ps_carrier_zoneDTO>
    {
        // MySql
        private ISettingsService settingsService;

        /// <summary>
        /// Keeps the service so that strBDPrefix can be read fresh each time a statement is built.
        /// </summary>
        public PsCarrierZoneTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every carrier-zone pair in one list. The SQL has no filter and no ORDER BY.
        /// </summary>
        public async Task<List<ps_carrier_zoneDTO>> Select()
        {
            // ejecutar consulta
            List<ps_carrier_zoneDTO> lstCarrierZone = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "carrier_zone;");

            // devolver datasets
            return lstCarrierZone;
        }

        public async Task<List<ps_carrier_zoneDTO>> Select(string strID)
        {       // ejecutar consulta
            // Filters by carrier only, so a carrier linked to three zones yields three DTOs. strID
            // 12 becomes id_carrier = '12', and a null strID becomes an empty literal.
            List<ps_carrier_zoneDTO> lstCarrierZone = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "carrier_zone WHERE id_carrier = '" + SqlLiteral.Escape(strID) + "' ;");

            // devolver datasets
            return lstCarrierZone;
        }


        public async Task<int> Insert(ps_carrier_zoneDTO instance)
        {
            try
            {
                // Writes id_carrier and then id_zone, both as quoted text such as '5', which MySQL
                // converts if the columns are numeric.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_zone` (`id_carrier`,`id_zone`) VALUES('" + SqlLiteral.Escape(instance.Id_carrier) + "','" + SqlLiteral.Escape(instance.Id_zone) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Every exception ends here, and the method reports 0 instead of failing.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_carrier_zoneDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and same failure handling as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_zone` (`id_carrier`,`id_zone`) VALUES('" + SqlLiteral.Escape(instance.Id_carrier) + "','" + SqlLiteral.Escape(instance.Id_zone) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// The WHERE clause uses id_carrier and id_zone, so only that one zone row of the carrier
        /// is touched.
        /// </summary>
        public async Task Update(ps_carrier_zoneDTO instance)
        {
            try
            {
                // Errors are passed on to the caller.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_zone` set `id_zone`='" + SqlLiteral.Escape(instance.Id_zone) + "'  where `id_carrier`= '" + SqlLiteral.Escape(instance.Id_carrier) + "' AND `id_zone`= '" + SqlLiteral.Escape(instance.Id_zone) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_carrier_zoneDTO instance, string constant, string tableName)
        {
            try
            {
                // Same UPDATE as Update, built from the same two fields.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_zone` set `id_zone`='" + SqlLiteral.Escape(instance.Id_zone) + "'  where `id_carrier`= '" + SqlLiteral.Escape(instance.Id_carrier) + "' AND `id_zone`= '" + SqlLiteral.Escape(instance.Id_zone) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_carrier_zoneDTO instance)
        {
            try
            {
                // Only the row for this carrier and this zone is removed, and the carrier's other
                // zones stay.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_zone` WHERE `id_carrier` = '" + SqlLiteral.Escape(instance.Id_carrier) + "' AND `id_zone`= '" + SqlLiteral.Escape(instance.Id_zone) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception with its stack trace intact.
                throw;
            }
        }

        public async Task DeleteDirectly(ps_carrier_zoneDTO instance, string constant, string tableName)
        {
            try
            {

                // Same DELETE as Delete, and exceptions pass through the rethrow below.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_zone` WHERE `id_carrier` = '" + SqlLiteral.Escape(instance.Id_carrier) + "' AND `id_zone`= '" + SqlLiteral.Escape(instance.Id_zone) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
