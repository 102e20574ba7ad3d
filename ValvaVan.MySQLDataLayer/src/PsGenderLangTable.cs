/*
 * Maps the gender_lang table, one name per gender and language, onto ps_gender_langDTO through
 * QueryBD. A row is identified by the pair id_gender and id_lang, and Update and Delete both match
 * on that pair. Statements are assembled as text with the configured strBDPrefix in front of the
 * table name and then run by the inherited ejecutarConsulta or ejecutarComando. Insert failures
 * are turned into a 0 result, while update and delete failures are rethrown. The Directly methods
 * issue the same SQL as the plain ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsGenderLangTable : QueryBD<ps_gender_langDTO>, IAccesoDatos<ps_gender_langDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, read afresh each time a statement is built.
        /// </summary>
        private ISettingsService settingsService;

        public PsGenderLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_gender_langDTO>> Select()
        {
            List<ps_gender_langDTO> lstGenderLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "gender_lang;");
            return lstGenderLang;
        }

        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_gender_langDTO>> Select(string strID)
        {
            // Filters on id_gender alone, so a gender with names in three languages comes back as
            // three rows.
            List<ps_gender_langDTO> lstGenderLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "gender_lang WHERE id_gender = '" + SqlText.Escape(strID) + "' ;");
            return lstGenderLang;
        }

        async public System.Threading.Tasks.Task<int> Insert(ps_gender_langDTO instance)
        {
            try
            {
                // Both key columns are written explicitly together with the name; nothing here is
                // generated by the table.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "gender_lang` (`id_gender`,`id_lang`,`name`) VALUES('" + SqlText.Escape(instance.Id_gender) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // A failed insert is reported as 0 instead of an exception.
                return 0;
            }
        }

        async public System.Threading.Tasks.Task<int> InsertDirectly(ps_gender_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "gender_lang` (`id_gender`,`id_lang`,`name`) VALUES('" + SqlText.Escape(instance.Id_gender) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        async public System.Threading.Tasks.Task Update(ps_gender_langDTO instance)
        {
            try
            {
                // Only name can actually change, because id_lang is set to the same value that the
                // where clause already requires.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "gender_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "'  where `id_gender`= '" + SqlText.Escape(instance.Id_gender) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers see update failures.
                throw;
            }
        }

        async public System.Threading.Tasks.Task UpdateDirectly(ps_gender_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "gender_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "'  where `id_gender`= '" + SqlText.Escape(instance.Id_gender) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        async public System.Threading.Tasks.Task Delete(ps_gender_langDTO instance)
        {
            try
            {
                // Removes only the translation for that one language, leaving the same gender's
                // names in other languages in place.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "gender_lang` WHERE `id_gender` = " + instance.Id_gender + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }

        async public System.Threading.Tasks.Task DeleteDirectly(ps_gender_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "gender_lang` WHERE `id_gender` = " + instance.Id_gender + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
