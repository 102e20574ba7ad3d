/*
 * Maps the prefixed zone table, with a name and an active flag per row, to ps_zoneDTO objects
 * through the QueryBD base. Selects go through ejecutarConsulta, and writes go through
 * ejecutarComando. Every value is passed through SqlText.Escape and placed in single quotes, so
 * Convert.ToString decides how a non-string value is written. Inserts return 0 on any exception,
 * while the other methods let errors reach the caller.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using Devart.Data.MySql;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// PsZoneTable
    /// </summary>

    public class PsZoneTable : QueryBD<ps_zoneDTO>, IAccesoDatos<ps_zoneDTO>
    {
        /// <summary>
        /// Provides strBDPrefix, which is read on each call and placed before zone, so "x_" gives
        /// x_zone.
        /// </summary>
        private ISettingsService settingsService;
        public PsZoneTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Loads every zone, active or not, with no filter or ordering.
        /// </summary>
        public async Task<List<ps_zoneDTO>> Select()
        {

            List<ps_zoneDTO> lstZone = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "zone;");

            return lstZone;
        }
        public async Task<List<ps_zoneDTO>> Select(string strID)
        {

            // Matches one id_zone given as a quoted string. An unknown id raises no error from
            // this method.
            List<ps_zoneDTO> lstZone = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "zone WHERE id_zone = '" + SqlText.Escape(strID) + "' ;");

            return lstZone;

        }
        public async Task<int> Insert(ps_zoneDTO instance)
        {
            try
            {
                // Writes name and active and leaves id_zone out of the column list. A null name is
                // sent as ''.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "zone` (`name`,`active`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Active) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Every exception ends here as 0. On success, the value from ejecutarComando is
                // returned unchanged.
                return 0;
            }

        }
        public async Task<int> InsertDirectly(ps_zoneDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same INSERT as Insert, with the same 0-on-exception rule.
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "zone` (`name`,`active`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Active) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Overwrites name and active together; a null name is stored as ''. Errors reach the caller.
        /// </summary>
        public async Task Update(ps_zoneDTO instance)
        {
            try
            {
                // The row is located by id_zone alone. The same escaping rule applies to the id as
                // to the values.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "zone` set `name`='" + SqlText.Escape(instance.Name) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_zone`= '" + SqlText.Escape(instance.Id_zone) + "';");
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original exception and stack trace.
                throw;
            }

        }
        public async Task UpdateDirectly(ps_zoneDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same UPDATE as Update and rethrows in the same way.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "zone` set `name`='" + SqlText.Escape(instance.Name) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_zone`= '" + SqlText.Escape(instance.Id_zone) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        public async Task Delete(ps_zoneDTO instance)
        {
            try
            {
                // Deletes the zone with this id. Rows in zone_shop are not named in this
                // statement.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "zone` WHERE `id_zone` = '" + SqlText.Escape(instance.Id_zone) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_zoneDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "zone` WHERE `id_zone` = '" + SqlText.Escape(instance.Id_zone) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }

        }

    }
}
