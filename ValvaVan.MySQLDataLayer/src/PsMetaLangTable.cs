/*
 * Reads and writes rows of the prefixed meta_lang table, which holds title, description, keywords
 * and URL text for an id_meta page in each shop and language. Every method builds one SQL string
 * by concatenation. It reads the table prefix from the injected settings on each call, passes
 * every value through SqlEscaper.Escape and wraps it in single quotes. The text then goes to
 * ejecutarConsulta or ejecutarComando, both inherited from QueryBD. Inserts turn any exception
 * into 0, while updates and deletes let exceptions reach the caller, and each Directly method
 * sends the same statement as its plain counterpart.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// The only state is the settings service, and strBDPrefix is read again for every statement,
    /// so a prefix change takes effect on the next call.
    /// </summary>
    public class PsMetaLangTable: QueryBD<ps_meta_langDTO>, IAccesoDatos<ps_meta_langDTO>
    {
        private ISettingsService settingsService;

        /// <summary>
        /// The service is stored without a null check, so a null here only shows up as an exception
        /// on the first query, when strBDPrefix is read.
        /// </summary>
        public PsMetaLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #region IAccesoDatos implementation
        public async Task<List<ps_meta_langDTO>> Select()
        {
            // With a prefix of ps_ the text is "SELECT * from ps_meta_lang;", which asks for every
            // row of every shop and language, and the list is whatever ejecutarConsulta builds
            // from the result.
            List<ps_meta_langDTO> lstMetaLang = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "meta_lang;");

            return lstMetaLang;
        }

        public async Task<List<ps_meta_langDTO>> Select(string strID)
        {
            // The id is escaped and quoted, so strID "3" gives "WHERE id_meta = '3' ;" and asks
            // for every shop and language row of page 3.
            List<ps_meta_langDTO> lstMetaLang = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "meta_lang WHERE id_meta = '" +
                SqlEscaper.Escape(strID) +
                "' ;");

            return lstMetaLang;
        }

        public async Task<int> Insert(ps_meta_langDTO instance)
        {
            try
            {
                // All seven columns are written, including id_meta, so the caller supplies the
                // whole key. A null property escapes to an empty string and is stored as ''.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                   "meta_lang` " +
                   "(`id_meta`,`id_shop`,`id_lang`,`title`,`description`,`keywords`,`url_rewrite`) " +
                   "VALUES" +
                   "('" + SqlEscaper.Escape(instance.Id_meta) + "','" + SqlEscaper.Escape(instance.Id_shop) + "','" + SqlEscaper.Escape(instance.Id_lang) + "','" + SqlEscaper.Escape(instance.Title) + "','" + SqlEscaper.Escape(instance.Description) + "','" + SqlEscaper.Escape(instance.Keywords) + "','" + SqlEscaper.Escape(instance.Url_rewrite) + "');");
                // The returned int is whatever ejecutarComando yields for the statement, passed
                // through unchanged.
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception from building or running the statement is caught and discarded, so
                // the caller gets 0 in place of an error.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_meta_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Insert and also turns any exception into 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                    "meta_lang` " +
                    "(`id_meta`,`id_shop`,`id_lang`,`title`,`description`,`keywords`,`url_rewrite`) " +
                    "VALUES" +
                    "('" + SqlEscaper.Escape(instance.Id_meta) + "','" + SqlEscaper.Escape(instance.Id_shop) + "','" + SqlEscaper.Escape(instance.Id_lang) + "','" + SqlEscaper.Escape(instance.Title) + "','" + SqlEscaper.Escape(instance.Description) + "','" + SqlEscaper.Escape(instance.Keywords) + "','" + SqlEscaper.Escape(instance.Url_rewrite) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches the row on id_meta, id_shop and id_lang, so only that shop and language row of
        /// the page gets the new title, description, keywords and URL. Errors reach the caller.
        /// </summary>
        public async Task Update(ps_meta_langDTO instance)
        {
            try
            {
                // id_shop and id_lang are set to the very values they are matched on in WHERE, so
                // they stay as they are. A DTO whose shop and language pair has no row updates
                // nothing.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "meta_lang` set " +
                     "`id_shop`='" + SqlEscaper.Escape(instance.Id_shop) + "', " +
                     "`id_lang`='" + SqlEscaper.Escape(instance.Id_lang) + "', " +
                     "`title`='" + SqlEscaper.Escape(instance.Title) + "', " +
                     "`description`='" + SqlEscaper.Escape(instance.Description) + "', " +
                     "`keywords`='" + SqlEscaper.Escape(instance.Keywords) + "', " +
                     "`url_rewrite`='" + SqlEscaper.Escape(instance.Url_rewrite) + "'  where " +
                     "`id_meta`= '" + SqlEscaper.Escape(instance.Id_meta) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "' AND `id_lang`= '" + SqlEscaper.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

        public async Task UpdateDirectly(ps_meta_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Update, and the catch rethrows the original
                // exception unchanged.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "meta_lang` set " +
                     "`id_shop`='" + SqlEscaper.Escape(instance.Id_shop) + "', " +
                     "`id_lang`='" + SqlEscaper.Escape(instance.Id_lang) + "', " +
                     "`title`='" + SqlEscaper.Escape(instance.Title) + "', " +
                     "`description`='" + SqlEscaper.Escape(instance.Description) + "', " +
                     "`keywords`='" + SqlEscaper.Escape(instance.Keywords) + "', " +
                     "`url_rewrite`='" + SqlEscaper.Escape(instance.Url_rewrite) + "'  where " +
                     "`id_meta`= '" + SqlEscaper.Escape(instance.Id_meta) + "' AND `id_shop`= '" + SqlEscaper.Escape(instance.Id_shop) + "' AND `id_lang`= '" + SqlEscaper.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_meta_langDTO instance)
        {
            try
            {
                // The WHERE has no id_shop condition, so id_meta 3 with id_lang 1 removes the
                // language 1 row of page 3 in every shop at once. The catch rethrows any error.
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "meta_lang` WHERE `id_meta` = '" + SqlEscaper.Escape(instance.Id_meta) + "' AND `id_lang`= '" + SqlEscaper.Escape(instance.Id_lang) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same statement as Delete, and errors reach the caller in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_meta_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "meta_lang` WHERE `id_meta` = '" + SqlEscaper.Escape(instance.Id_meta) + "' AND `id_lang`= '" + SqlEscaper.Escape(instance.Id_lang) + "';"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
