/*
 * Reads and writes the country_lang table, which holds a country's name for each language, keyed
 * by id_country and id_lang. The table name is strBDPrefix from the settings service plus
 * "country_lang". Each method concatenates one SQL statement and runs it with ejecutarConsulta or
 * ejecutarComando from QueryBD, escaping most values with SqlText.Escape. The settings service
 * also supplies the language used by the filtered Select. Inserts return 0 on any exception, while
 * updates and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCountryLangTable : QueryBD<ps_country_langDTO>, IAccesoDatos<ps_country_langDTO>
    {
        /// <summary>
        /// Supplies both strBDPrefix and strIdLang, and both are read again on each call.
        /// </summary>
        private ISettingsService settingsService;
        public PsCountryLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_country_langDTO>> Select()
        {
            // Returns every translation for every country and language.
            List<ps_country_langDTO> lstCountryLang = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "country_lang;");
            return lstCountryLang;
        }
        public async Task<List<ps_country_langDTO>> Select(string strID)
        {
            // Unlike the other Select methods, this one requests only the name column and
            // restricts it to the language in settingsService.strIdLang, which is concatenated
            // unquoted; the list holds that country's name in the configured language only.
            List<ps_country_langDTO> lstCountryLang = await this.ejecutarConsulta("SELECT `name` from " + settingsService.strBDPrefix + "country_lang WHERE `id_lang`= " + settingsService.strIdLang + " AND `id_country` = '" + SqlText.Escape(strID) + "';");
            return lstCountryLang;
        }

        public async Task<int> Insert(ps_country_langDTO instance)
        {
            try
            {
                // All three columns, including both keys, come from the instance; any exception is
                // caught and turned into 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "country_lang` (`id_country`,`id_lang`,`name`) VALUES('" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "');");
                return baseId;
            }
            catch(Exception ederr) 
            {
                return 0 ;
            }
        }
        public async Task<int> InsertDirectly(ps_country_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and 0 on failure as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "country_lang` (`id_country`,`id_lang`,`name`) VALUES('" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "');");
                return baseId;
            }
            catch (Exception ederr)
            {
                return 0;
            }
        }

        public async Task Update(ps_country_langDTO instance)
        {
            try
            {
                 // Only name is written; the row is found by both id_country and id_lang taken
                 // from the instance, not from settings.
                 int baseId =  await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "country_lang` set  `name`='" + SqlText.Escape(instance.Name) + "'  where `id_country`= '" + SqlText.Escape(instance.Id_country)  + "' AND `id_lang`='" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ederr)
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_country_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "country_lang` set  `name`='" + SqlText.Escape(instance.Name) + "'  where `id_country`= '" + SqlText.Escape(instance.Id_country) + "' AND `id_lang`='" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

        public async Task Delete(ps_country_langDTO instance)
        {
            try
            {
                // Deletes the translation matching both keys, with the two values written into the
                // SQL unquoted.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "country_lang` WHERE `id_country` = " + instance.Id_country + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_country_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "country_lang` WHERE `id_country` = " + instance.Id_country + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

    }
}
