/*
 * Reads and writes rows of the prefixed quick_access_lang table, which stores a name for each pair
 * of id_quick_access and id_lang, as ps_quick_access_langDTO objects. Each method turns its
 * arguments into a MySQL statement string for the inherited ejecutarConsulta or ejecutarComando.
 * The table name is rebuilt from settingsService.strBDPrefix on every call. Insert methods return
 * 0 when the command throws. Update and Delete methods let the exception propagate.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsQuickAccessLangTable : QueryBD<ps_quick_access_langDTO>, IAccesoDatos<ps_quick_access_langDTO>
    {
        /// <summary>
        /// Holds the settings source whose strBDPrefix is read anew for each statement.
        /// </summary>
        ISettingsService settingsService;

        public PsQuickAccessLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes, then single quotes, so a name like Tom's list becomes Tom''s list
        /// and cannot end the quoted literal early. A null value renders as empty, giving ''.
        /// </summary>
        private static string Escape(object value) => value?.ToString()?.Replace("\\", "\\\\").Replace("'", "''");

        public async Task<List<ps_quick_access_langDTO>> Select()
        {
            List<ps_quick_access_langDTO> lstQuickAccessLang = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}quick_access_lang;");
            return lstQuickAccessLang;
        }

        /// <summary>
        /// Filters on id_quick_access, so the result has that entry's name in each language stored.
        /// </summary>
        public async Task<List<ps_quick_access_langDTO>> Select(string strID)
        {
            List<ps_quick_access_langDTO> lstQuickAccessLang = await ejecutarConsulta($"SELECT * from {settingsService.strBDPrefix}quick_access_lang WHERE id_quick_access = '{Escape(strID)}' ;");
            return lstQuickAccessLang;
        }

        /// <summary>
        /// Returns the value from ejecutarComando, or 0 when it throws. A failure is therefore
        /// visible only as that 0.
        /// </summary>
        public async Task<int> Insert(ps_quick_access_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}quick_access_lang` (`id_quick_access`,`id_lang`,`name`) VALUES('{Escape(instance.Id_quick_access)}','{Escape(instance.Id_lang)}','{Escape(instance.Name)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }


        /// <summary>
        /// Same statement and same 0-on-exception behaviour as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_quick_access_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"INSERT INTO `{settingsService.strBDPrefix}quick_access_lang` (`id_quick_access`,`id_lang`,`name`) VALUES('{Escape(instance.Id_quick_access)}','{Escape(instance.Id_lang)}','{Escape(instance.Name)}');");
                return baseId;
            }
            catch (Exception)
            {
                
                return 0;
            }            
        }

        /// <summary>
        /// Because the WHERE clause matches the id_lang it writes, together with id_quick_access,
        /// only name takes a new value. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_quick_access_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}quick_access_lang` set `id_lang`='{Escape(instance.Id_lang)}', `name`='{Escape(instance.Name)}'  where `id_quick_access`= '{Escape(instance.Id_quick_access)}' AND `id_lang`= '{Escape(instance.Id_lang)}';");                                
            }
            catch (Exception)
            {
                throw;
            }            
            
        }

        public async Task UpdateDirectly(ps_quick_access_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Update `{settingsService.strBDPrefix}quick_access_lang` set `id_lang`='{Escape(instance.Id_lang)}', `name`='{Escape(instance.Name)}'  where `id_quick_access`= '{Escape(instance.Id_quick_access)}' AND `id_lang`= '{Escape(instance.Id_lang)}';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the one row for this entry and language, leaving the entry's other translations.
        /// </summary>
        public async Task Delete(ps_quick_access_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}quick_access_lang` WHERE `id_quick_access` = {instance.Id_quick_access} AND `id_lang`= {instance.Id_lang};");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_quick_access_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando($"Delete from `{settingsService.strBDPrefix}quick_access_lang` WHERE `id_quick_access` = {instance.Id_quick_access} AND `id_lang`= {instance.Id_lang};");
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
