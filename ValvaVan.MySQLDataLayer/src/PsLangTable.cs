/*
 * Reads and writes rows of the language table, whose name is the configured strBDPrefix followed
 * by lang. Each method builds a complete SQL statement by putting every column value between
 * single quotes after passing it through EscapeSql. It then hands the text to the inherited
 * ejecutarConsulta for reads or ejecutarComando for writes. The settings service given to the
 * constructor is the only state and is read on each call for the prefix. Inserts turn any
 * exception into a return of 0, while updates and deletes let exceptions reach the caller.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsLangTable : QueryBD<ps_langDTO>, IAccesoDatos<ps_langDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, which goes into every statement as given, not escaped; a prefix
        /// of ps_ makes the table ps_lang.
        /// </summary>
        private ISettingsService settingsService;

        public PsLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every row of the table as DTOs mapped by ejecutarConsulta, with no filter or
        /// ordering clause.
        /// </summary>
        public async Task<List<ps_langDTO>> Select()
        {
            List<ps_langDTO> lstLang = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "lang;");

            return lstLang;
        }

        /// <summary>
        /// Matches id_lang against the escaped strID written as a quoted literal, so an id of 3 is
        /// sent as '3'.
        /// </summary>
        public async Task<List<ps_langDTO>> Select(string strID)
        {
            List<ps_langDTO> lstLang = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "lang WHERE id_lang = '" + EscapeSql(strID) + "' ;");

            return lstLang;
        }

        /// <summary>
        /// Writes the seven descriptive columns and leaves id_lang out of the column list, so the
        /// new row's id is not taken from the DTO. Whatever ejecutarComando returns is passed back;
        /// any exception is swallowed and 0 is returned instead.
        /// </summary>
        public async Task<int> Insert(ps_langDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "lang` (`name`,`active`,`iso_code`,`language_code`,`date_format_lite`,`date_format_full`,`is_rtl`) VALUES('" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Active) + "','" + EscapeSql(instance.Iso_code) + "','" + EscapeSql(instance.Language_code) + "','" + EscapeSql(instance.Date_format_lite) + "','" + EscapeSql(instance.Date_format_full) + "','" + EscapeSql(instance.Is_rtl) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends exactly the same INSERT as Insert and likewise returns 0 on any exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "lang` (`name`,`active`,`iso_code`,`language_code`,`date_format_lite`,`date_format_full`,`is_rtl`) VALUES('" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Active) + "','" + EscapeSql(instance.Iso_code) + "','" + EscapeSql(instance.Language_code) + "','" + EscapeSql(instance.Date_format_lite) + "','" + EscapeSql(instance.Date_format_full) + "','" + EscapeSql(instance.Is_rtl) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Overwrites all seven columns of the row whose id_lang equals instance.Id_lang; if no row
        /// matches, the statement changes nothing. Exceptions from ejecutarComando reach the
        /// caller.
        /// </summary>
        public async Task Update(ps_langDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "lang` set `name`='" + EscapeSql(instance.Name) + "', `active`='" + EscapeSql(instance.Active) + "', `iso_code`='" + EscapeSql(instance.Iso_code) + "', `language_code`='" + EscapeSql(instance.Language_code) + "', `date_format_lite`='" + EscapeSql(instance.Date_format_lite) + "', `date_format_full`='" + EscapeSql(instance.Date_format_full) + "', `is_rtl`='" + EscapeSql(instance.Is_rtl) + "'  where `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues the same UPDATE as Update, with failures likewise reaching the caller.
        /// </summary>
        public async Task UpdateDirectly(ps_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "lang` set `name`='" + EscapeSql(instance.Name) + "', `active`='" + EscapeSql(instance.Active) + "', `iso_code`='" + EscapeSql(instance.Iso_code) + "', `language_code`='" + EscapeSql(instance.Language_code) + "', `date_format_lite`='" + EscapeSql(instance.Date_format_lite) + "', `date_format_full`='" + EscapeSql(instance.Date_format_full) + "', `is_rtl`='" + EscapeSql(instance.Is_rtl) + "'  where `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by instance.Id_lang alone; no other property of the DTO takes part.
        /// </summary>
        public async Task Delete(ps_langDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "lang` WHERE `id_lang` = '" + EscapeSql(instance.Id_lang) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete, keyed on Id_lang.
        /// </summary>
        public async Task DeleteDirectly(ps_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "lang` WHERE `id_lang` = '" + EscapeSql(instance.Id_lang) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fits a value inside a single-quoted MySQL literal by doubling backslashes and turning
        /// each single quote into two, so O'Brien becomes O''Brien and a\b becomes a\\b. A null
        /// value returns null, which string concatenation writes as nothing, so the column receives
        /// ''. Non-string values go through ToString, so their text follows that type's formatting.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
	}
}
