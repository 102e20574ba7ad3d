/*
 * Reads and writes rows of the prefixed profile table as ps_profileDTO objects, using id_profile
 * as the only column this code names. Each method builds a MySQL statement as a string and hands
 * it to the inherited ejecutarConsulta for reads or ejecutarComando for writes. The table name is
 * settingsService.strBDPrefix followed by profile, and the prefix is read again on every call.
 * Insert methods return 0 if the command throws, while Delete methods rethrow.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProfileTable : QueryBD<ps_profileDTO>, IAccesoDatos<ps_profileDTO>
    {
        /// <summary>
        /// Provides strBDPrefix, looked up at each call rather than cached.
        /// </summary>
        ISettingsService settingsService;

        public PsProfileTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes before single quotes so the result can sit between single quotes as
        /// one literal. For example, 7' becomes 7''. A null value renders as nothing, giving ''.
        /// </summary>
        private static string Escape(object value) => value?.ToString()?.Replace("\\", "\\\\").Replace("'", "''");

        public async Task<List<ps_profileDTO>> Select()
        {
            List<ps_profileDTO> lstProfile = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}profile;");
            return lstProfile;
        }

        /// <summary>
        /// Returns the rows whose id_profile equals strID, which is compared as a quoted string.
        /// </summary>
        public async Task<List<ps_profileDTO>> Select(string strID)
        {
            List<ps_profileDTO> lstProfile = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}profile WHERE id_profile = '{Escape(strID)}' ;");
            return lstProfile;
        }

        /// <summary>
        /// Writes only id_profile, taken from the instance. Returns what ejecutarComando returns,
        /// or 0 when the command throws.
        /// </summary>
        public async Task<int> Insert(ps_profileDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}profile` (`id_profile`) VALUES('{Escape(instance.Id_profile)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }


        /// <summary>
        /// Issues the same single-column insert as Insert, with the same 0 result on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_profileDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}profile` (`id_profile`) VALUES('{Escape(instance.Id_profile)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }

        public async Task Update(ps_profileDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}profile` set  where `id_profile`= '{Escape(instance.Id_profile)}';");                                
            }
            catch (Exception)
            {
                throw;
            }            
            
        }

        public async Task UpdateDirectly(ps_profileDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}profile` set  where `id_profile`= '{Escape(instance.Id_profile)}';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the rows matching Id_profile. Any exception from the command reaches the caller.
        /// </summary>
        public async Task Delete(ps_profileDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}profile` WHERE `id_profile` = {instance.Id_profile}");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_profileDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}profile` WHERE `id_profile` = {instance.Id_profile}");
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
