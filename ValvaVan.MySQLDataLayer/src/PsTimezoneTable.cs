/*
 * Reads and writes the prefixed timezone table, which this code treats as an id_timezone plus a
 * name, as ps_timezoneDTO objects. Each call builds one SQL string from escaped, single-quoted
 * values and passes it to the inherited ejecutarConsulta or ejecutarComando. Inserts report any
 * exception as 0; updates and deletes rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsTimezoneTable: QueryBD<Model.Object.ps_timezoneDTO>, IAccesoDatos<Model.Object.ps_timezoneDTO>
    {

        private ISettingsService settingsService;

        public PsTimezoneTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<Model.Object.ps_timezoneDTO>> Select()
        {
            // Returns every timezone row in whatever order the server gives.
            List<Model.Object.ps_timezoneDTO> lstTimezone = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "timezone;");
            return lstTimezone;
        }

        public async Task<List<Model.Object.ps_timezoneDTO>> Select(string strID)
        {
          // A null strID escapes to '', so the query runs with an empty literal instead of
          // failing.
          List<Model.Object.ps_timezoneDTO> lstTimezone = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "timezone WHERE id_timezone = '" + SqlText.Escape(strID) + "' ;");
          return lstTimezone;
        }

  		public async Task<int> Insert(Model.Object.ps_timezoneDTO instance)
  		{
             try
              {
                // Only name is supplied, so id_timezone comes from the table definition. A name
                // containing a backslash, such as a\b, is sent as 'a\\b'.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "timezone` (`name`) VALUES('" + SqlText.Escape(instance.Name) + "');");
                return baseId;
              }
               catch (Exception ex)
              {
                   // Any exception becomes 0, indistinguishable from a command that reported 0.
                   return 0;
              }
        }

        public async Task<int> InsertDirectly(Model.Object.ps_timezoneDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "timezone` (`name`) VALUES('" + SqlText.Escape(instance.Name) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

   		public async Task Update(Model.Object.ps_timezoneDTO instance)
   		{
              try
                 {
                   // Renames the row picked by id_timezone; the ID itself is never changed.
                   int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "timezone` set `name`='" + SqlText.Escape(instance.Name) + "'  where `id_timezone`= '" + SqlText.Escape(instance.Id_timezone) + "';");
                 }
                 catch (Exception ex)
                {
                    // The bare throw passes the failure up with its original stack trace.
                    throw;
                }
        }

        public async Task UpdateDirectly(Model.Object.ps_timezoneDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "timezone` set `name`='" + SqlText.Escape(instance.Name) + "'  where `id_timezone`= '" + SqlText.Escape(instance.Id_timezone) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(Model.Object.ps_timezoneDTO instance)
        {
            try
            {
                // Only Id_timezone is read from the instance.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "timezone` WHERE `id_timezone` = '" + SqlText.Escape(instance.Id_timezone) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(Model.Object.ps_timezoneDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "timezone` WHERE `id_timezone` = '" + SqlText.Escape(instance.Id_timezone) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

  }
}
