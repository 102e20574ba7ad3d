/*
 * Keeps per-language badge text (name, description and group_name) in the prefixed badge_lang
 * table, where the code treats the pair id_badge and id_lang as a row's identity. Select(strID)
 * filters on id_badge alone and so returns every translation of one badge, while Update and Delete
 * narrow to one language by also matching id_lang. All SQL is built as text, with SqlValue.Escape
 * applied to each value, and handed to the inherited ejecutarConsulta or ejecutarComando. Inserts
 * report failure as 0, and the other writes rethrow.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsBadgeLangTable : QueryBD<ps_badge_langDTO>, IAccesoDatos<ps_badge_langDTO>
    {
        private readonly ISettingsService settingsService;

        public PsBadgeLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_badge_langDTO>> Select()
        {
            // Loads every language of every badge in one list; nothing here filters by id_lang.
            var lstBadgeLang = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "badge_lang;"));
            return lstBadgeLang;
        }

        public async Task<List<ps_badge_langDTO>> Select(string strID)
        {
            // For an id_badge of 12 with three translations, this returns three DTOs, one per
            // id_lang.
            var lstBadgeLang = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "badge_lang WHERE id_badge = '", SqlValue.Escape(strID), "' ;"));

            return lstBadgeLang;
        }

        public async Task<int> Insert(ps_badge_langDTO instance)
        {
            try
            {
                // Both halves of the key pair are written from the DTO. If the pair is already
                // present and the table rejects duplicates, the error thrown is caught below and
                // reported as 0.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "badge_lang` (`id_badge`,`id_lang`,`name`,`description`,`group_name`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_badge),
                       "','", SqlValue.Escape(instance.Id_lang),
                       "','", SqlValue.Escape(instance.Name),
                       "','", SqlValue.Escape(instance.Description),
                       "','", SqlValue.Escape(instance.Group_name),
                       "');"));
                return baseId;
            }
            catch (System.Exception) { return 0; }
        }

        // INSERCION SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task<int> InsertDirectly(ps_badge_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same INSERT as Insert, with the same 0 result on any exception.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "badge_lang` (`id_badge`,`id_lang`,`name`,`description`,`group_name`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_badge),
                        "','", SqlValue.Escape(instance.Id_lang),
                        "','", SqlValue.Escape(instance.Name),
                        "','", SqlValue.Escape(instance.Description),
                        "','", SqlValue.Escape(instance.Group_name),
                        "');"));

                return baseId;
            }
            catch (System.Exception) { return 0; }
        }


        /// <summary>
        /// Matches on both id_badge and id_lang, like Delete, so only that one translation receives
        /// the new name, description and group.
        /// </summary>
        public async Task Update(ps_badge_langDTO instance)
        {
            try
            {
                // Text is escaped field by field, so a Name of it's is sent as 'it\'s', and any
                // backslash in a Description is doubled.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "badge_lang` set `id_lang`='" + SqlValue.Escape(instance.Id_lang) + "', `name`='" + SqlValue.Escape(instance.Name) + "', `description`='" + SqlValue.Escape(instance.Description) + "', `group_name`='" + SqlValue.Escape(instance.Group_name) + "' " +

                " where `id_badge`= '" + SqlValue.Escape(instance.Id_badge) + "' AND `id_lang`= '" + SqlValue.Escape(instance.Id_lang) + "';");
            }
            catch (System.Exception) { throw; }
        }

        // UPDATE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task UpdateDirectly(ps_badge_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Issues the same UPDATE as Update.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "badge_lang` set `id_lang`='" + SqlValue.Escape(instance.Id_lang) + "', `name`='" + SqlValue.Escape(instance.Name) + "', `description`='" + SqlValue.Escape(instance.Description) + "', `group_name`='" + SqlValue.Escape(instance.Group_name) + "' " +

                " where `id_badge`= '" + SqlValue.Escape(instance.Id_badge) + "' AND `id_lang`= '" + SqlValue.Escape(instance.Id_lang) + "';");
            }
            catch (System.Exception) { throw; }
        }


        /// <summary>
        /// Removes a single translation by matching both id_badge and id_lang. Errors reach
        /// the caller.
        /// </summary>
        public async Task Delete(ps_badge_langDTO instance)
        {
            try
            {
                // Both keys are always in the WHERE clause, so removing every language of one
                // badge takes one call per id_lang.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "badge_lang` WHERE `id_badge` = '" + SqlValue.Escape(instance.Id_badge) + "' AND `id_lang`= '" + SqlValue.Escape(instance.Id_lang) + "';");
            }
            catch (System.Exception) { throw; }
        }

        // DELETE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task DeleteDirectly(ps_badge_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same two-key DELETE as Delete.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "badge_lang` WHERE `id_badge` = '" + SqlValue.Escape(instance.Id_badge) + "' AND `id_lang`= '" + SqlValue.Escape(instance.Id_lang) + "';");
            }
            catch (System.Exception) { throw; }
        }

    }
}
