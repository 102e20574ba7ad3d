/*
 * Reads and writes rows of the prefixed profile_lang table, which holds a name for each pair of
 * id_profile and id_lang, as ps_profile_langDTO objects. Each method builds a MySQL statement as a
 * string and passes it to the inherited ejecutarConsulta for reads or ejecutarComando for writes.
 * The table name is formed on each call from settingsService.strBDPrefix. Inserts report a failure
 * by returning 0. Updates and deletes rethrow the exception to the caller.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProfileLangTable : QueryBD<ps_profile_langDTO>, IAccesoDatos<ps_profile_langDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, read fresh in every statement instead of being copied when the
        /// object is built.
        /// </summary>
        ISettingsService settingsService;

        public PsProfileLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes, then single quotes, so that Jefe's becomes Jefe''s and stays inside
        /// the quoted literal. A null value renders as nothing and produces ''.
        /// </summary>
        private static string Escape(object value) => value?.ToString()?.Replace("\\", "\\\\").Replace("'", "''");

        public async Task<List<ps_profile_langDTO>> Select()
        {
            List<ps_profile_langDTO> lstProfileLang = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}profile_lang;");
            return lstProfileLang;
        }

        /// <summary>
        /// Filters on id_profile rather than id_lang, so the list holds that profile's name in
        /// every language stored for it.
        /// </summary>
        public async Task<List<ps_profile_langDTO>> Select(string strID)
        {
            List<ps_profile_langDTO> lstProfileLang = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}profile_lang WHERE id_profile = '{Escape(strID)}' ;");
            return lstProfileLang;
        }

        /// <summary>
        /// Passes on the result of ejecutarComando, or returns 0 if the command throws, so callers
        /// cannot tell a failure apart from a 0 result.
        /// </summary>
        public async Task<int> Insert(ps_profile_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}profile_lang` (`id_lang`,`id_profile`,`name`) VALUES('{Escape(instance.Id_lang)}','{Escape(instance.Id_profile)}','{Escape(instance.Name)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }


        /// <summary>
        /// Builds the same three-column insert as Insert and returns 0 on an exception in the same
        /// way.
        /// </summary>
        public async Task<int> InsertDirectly(ps_profile_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}profile_lang` (`id_lang`,`id_profile`,`name`) VALUES('{Escape(instance.Id_lang)}','{Escape(instance.Id_profile)}','{Escape(instance.Name)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }

        /// <summary>
        /// The WHERE clause matches the same id_lang and id_profile that the SET writes, so both
        /// keys keep their values and only name changes. A failed statement is rethrown.
        /// </summary>
        public async Task Update(ps_profile_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}profile_lang` set `id_profile`='{Escape(instance.Id_profile)}', `name`='{Escape(instance.Name)}'  where `id_lang`= '{Escape(instance.Id_lang)}' AND `id_profile`= '{Escape(instance.Id_profile)}';");                                
            }
            catch (Exception)
            {
                throw;
            }            
            
        }

        public async Task UpdateDirectly(ps_profile_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}profile_lang` set `id_profile`='{Escape(instance.Id_profile)}', `name`='{Escape(instance.Name)}'  where `id_lang`= '{Escape(instance.Id_lang)}' AND `id_profile`= '{Escape(instance.Id_profile)}';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Targets a single profile and language pair. The name rows of the profile's other
        /// languages are left in place.
        /// </summary>
        public async Task Delete(ps_profile_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}profile_lang` WHERE `id_profile` = {instance.Id_profile} AND `id_lang`= {instance.Id_lang};");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_profile_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}profile_lang` WHERE `id_profile` = {instance.Id_profile} AND `id_lang`= {instance.Id_lang};");
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
