/*
 * Reads and writes the per-language rows of menu links, held in the table named by strBDPrefix
 * plus linksmenutop_lang. Rows are identified by the pair id_linksmenutop and id_lang. Updates and
 * deletes match on both, while the filtered Select matches on id_linksmenutop alone. Each method
 * assembles its SQL text from escaped, quoted values and runs it through the QueryBD helpers
 * ejecutarConsulta or ejecutarComando. Insert failures come back as 0, while update and delete
 * failures propagate.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsLinksmenutopLangTable : QueryBD<ps_linksmenutop_langDTO>, IAccesoDatos<ps_linksmenutop_langDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, placed in front of linksmenutop_lang in every statement.
        /// </summary>
        private ISettingsService settingsService;

        public PsLinksmenutopLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_linksmenutop_langDTO>> Select()
        {
            List<ps_linksmenutop_langDTO> lstLinksmenutopLang = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "linksmenutop_lang;");

            return lstLinksmenutopLang;
        }

        /// <summary>
        /// Filters on id_linksmenutop only, so one call returns the row for every language of that
        /// entry, for example three rows when the link has labels in three languages.
        /// </summary>
        public async Task<List<ps_linksmenutop_langDTO>> Select(string strID)
        {
            List<ps_linksmenutop_langDTO> lstLinksmenutopLang = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "linksmenutop_lang WHERE id_linksmenutop = '" + EscapeSql(strID) + "' ;");

            return lstLinksmenutopLang;
        }

        /// <summary>
        /// Every column, including both key columns, comes from the DTO, so the caller must set
        /// Id_linksmenutop and Id_lang before inserting. Any exception yields 0; otherwise
        /// ejecutarComando's result is returned.
        /// </summary>
        public async Task<int> Insert(ps_linksmenutop_langDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "linksmenutop_lang` (`id_linksmenutop`,`id_lang`,`id_shop`,`label`,`link`) VALUES('" + EscapeSql(instance.Id_linksmenutop) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Label) + "','" + EscapeSql(instance.Link) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds the identical INSERT to Insert, with the same result of 0 on exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_linksmenutop_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "linksmenutop_lang` (`id_linksmenutop`,`id_lang`,`id_shop`,`label`,`link`) VALUES('" + EscapeSql(instance.Id_linksmenutop) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Label) + "','" + EscapeSql(instance.Link) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Assigns id_lang the same value the WHERE clause filters on, so this method cannot move a
        /// row to another language. An exception from ejecutarComando is rethrown to the caller.
        /// </summary>
        public async Task Update(ps_linksmenutop_langDTO instance)
        {
            try
            {
                // The WHERE clause uses id_linksmenutop together with id_lang, so only that
                // language row of the entry gets the new id_shop, label and link.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "linksmenutop_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `id_shop`='" + EscapeSql(instance.Id_shop) + "', `label`='" + EscapeSql(instance.Label) + "', `link`='" + EscapeSql(instance.Link) + "'  where `id_linksmenutop`= '" + EscapeSql(instance.Id_linksmenutop) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same statement as Update, including the match on both id_linksmenutop and id_lang.
        /// </summary>
        public async Task UpdateDirectly(ps_linksmenutop_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "linksmenutop_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `id_shop`='" + EscapeSql(instance.Id_shop) + "', `label`='" + EscapeSql(instance.Label) + "', `link`='" + EscapeSql(instance.Link) + "'  where `id_linksmenutop`= '" + EscapeSql(instance.Id_linksmenutop) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes one language row only; to remove an entry in all languages through this method,
        /// each id_lang needs its own call. Exceptions reach the caller.
        /// </summary>
        public async Task Delete(ps_linksmenutop_langDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "linksmenutop_lang` WHERE `id_linksmenutop` = '" + EscapeSql(instance.Id_linksmenutop) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same two-column-key DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_linksmenutop_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "linksmenutop_lang` WHERE `id_linksmenutop` = '" + EscapeSql(instance.Id_linksmenutop) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes, so a label like Men's wear goes in as Men''s
        /// wear. Null yields null, which concatenation writes as an empty quoted value.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
	}
}
