/*
 * Accesses the prefixed badge table, whose rows carry id_ps_badge, type, id_group, group_position,
 * scoring and validated, as lists of ps_badgeDTO and single-row writes. Rows are looked up,
 * updated and deleted by id_badge, which Insert leaves out. id_ps_badge is an ordinary column that
 * both Insert and Update write. Every statement is plain text: values pass through SqlValue.Escape
 * inside single quotes, and the table name is built from settingsService.strBDPrefix. The insert
 * methods return 0 on any exception, and the rest rethrow.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsBadgeTable : QueryBD<ps_badgeDTO>, IAccesoDatos<ps_badgeDTO>
    {
        private readonly ISettingsService settingsService;

        public PsBadgeTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_badgeDTO>> Select()
        {
            // With a prefix of ps_ the text is SELECT * from ps_badge;, and the prefix is read
            // fresh from the settings on each call.
            var lstBadge = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "badge;"));
            return lstBadge;
        }

        public async Task<List<ps_badgeDTO>> Select(string strID)
        {
            // Matches id_badge, not id_ps_badge, so the argument has to be the table's own key. An
            // id_ps_badge value here is compared against id_badge instead.
            var lstBadge = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "badge WHERE id_badge = '", SqlValue.Escape(strID), "' ;"));

            return lstBadge;
        }

        public async Task<int> Insert(ps_badgeDTO instance)
        {
            try
            {
                // id_badge is missing from the column list, so the database supplies it. Any
                // Id_badge already set on the instance is not used by this statement.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "badge` (`id_ps_badge`,`type`,`id_group`,`group_position`,`scoring`,`validated`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_ps_badge),
                       "','", SqlValue.Escape(instance.Type),
                       "','", SqlValue.Escape(instance.Id_group),
                       "','", SqlValue.Escape(instance.Group_position),
                       "','", SqlValue.Escape(instance.Scoring),
                       "','", SqlValue.Escape(instance.Validated),
                       "');"));
                // When no exception occurs, the value from ejecutarComando is returned unchanged.
                return baseId;
            }
            catch (System.Exception) { return 0; }
        }

        // INSERCION SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task<int> InsertDirectly(ps_badgeDTO instance, string constant, string tableName)
        {
            try
            {
                // Same INSERT as Insert.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "badge` (`id_ps_badge`,`type`,`id_group`,`group_position`,`scoring`,`validated`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_ps_badge),
                        "','", SqlValue.Escape(instance.Type),
                        "','", SqlValue.Escape(instance.Id_group),
                        "','", SqlValue.Escape(instance.Group_position),
                        "','", SqlValue.Escape(instance.Scoring),
                        "','", SqlValue.Escape(instance.Validated),
                        "');"));

                return baseId;
            }
            catch (System.Exception) { return 0; }
        }


        /// <summary>
        /// Rewrites every column, including id_ps_badge, on the row whose id_badge matches.
        /// Exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_badgeDTO instance)
        {
            try
            {
                // All six columns are overwritten from the DTO. A field left null on it is stored
                // as '' instead of keeping its old value, and Id_badge has to be set for the WHERE
                // clause to find the row.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "badge` set `id_ps_badge`='" + SqlValue.Escape(instance.Id_ps_badge) + "', `type`='" + SqlValue.Escape(instance.Type) + "', `id_group`='" + SqlValue.Escape(instance.Id_group) + "', `group_position`='" + SqlValue.Escape(instance.Group_position) + "', `scoring`='" + SqlValue.Escape(instance.Scoring) + "', `validated`='" + SqlValue.Escape(instance.Validated) + "' " +

                " where `id_badge`= '" + SqlValue.Escape(instance.Id_badge) + "';");
            }
            catch (System.Exception) { throw; }
        }

        // UPDATE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task UpdateDirectly(ps_badgeDTO instance, string constant, string tableName)
        {
            try
            {
                // Same UPDATE text as Update.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "badge` set `id_ps_badge`='" + SqlValue.Escape(instance.Id_ps_badge) + "', `type`='" + SqlValue.Escape(instance.Type) + "', `id_group`='" + SqlValue.Escape(instance.Id_group) + "', `group_position`='" + SqlValue.Escape(instance.Group_position) + "', `scoring`='" + SqlValue.Escape(instance.Scoring) + "', `validated`='" + SqlValue.Escape(instance.Validated) + "' " +

                " where `id_badge`= '" + SqlValue.Escape(instance.Id_badge) + "';");
            }
            catch (System.Exception) { throw; }
        }


        public async Task Delete(ps_badgeDTO instance)
        {
            try
            {
                // Rows in the prefixed badge_lang table that share this id_badge are not removed
                // by this statement.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "badge` WHERE `id_badge` = '" + SqlValue.Escape(instance.Id_badge) + "'");
            }
            catch (System.Exception) { throw; }
        }

        // DELETE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task DeleteDirectly(ps_badgeDTO instance, string constant, string tableName)
        {
            try
            {
                // Same DELETE as Delete.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "badge` WHERE `id_badge` = '" + SqlValue.Escape(instance.Id_badge) + "'");
            }
            catch (System.Exception) { throw; }
        }

    }
}
