/*
 * Reads and writes the newsletter table of subscriber emails, each tied to a shop and shop group
 * and keyed by id. Statements are built as strings from settingsService.strBDPrefix plus values
 * escaped by EscapeSql. Queries run through ejecutarConsulta, and inserts, updates and deletes
 * through ejecutarComando, both from QueryBD. Inserts return 0 on any exception, while updates and
 * deletes rethrow. Updates key on id alone, but deletes also require id_shop and id_shop_group to
 * match.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsNewsletterTable : QueryBD<ps_newsletterDTO>, IAccesoDatos<ps_newsletterDTO>
    {
        private ISettingsService settingsService;

        public PsNewsletterTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubling backslashes before escaping quotes keeps the added backslash from being doubled
        /// itself. For example, an email of o'neil@x gives o\'neil@x. Null fields turn into '',
        /// which is what Update writes for any property left unset.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? string.Empty : Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public async Task<List<ps_newsletterDTO>> Select()
        {
            // Returns every subscriber row across all shops; nothing filters by shop here.
            List<ps_newsletterDTO> lstNewsletter = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "newsletter;");
            return lstNewsletter;
        }

        public async Task<List<ps_newsletterDTO>> Select(string strID)
        {
            // The key column is named id in this table, and strID is compared as quoted text.
            List<ps_newsletterDTO> lstNewsletter = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "newsletter WHERE id = '" + EscapeSql(strID) + "' ;");
            return lstNewsletter;
        }

        public async Task<int> Insert(ps_newsletterDTO instance)
        {
            try
            {
                // The seven values must stay in the same order as the column list, since they are
                // matched by position. id is omitted, so the table supplies it. Any exception is
                // swallowed and 0 is returned.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "newsletter` (`id_shop`,`id_shop_group`,`email`,`newsletter_date_add`,`ip_registration_newsletter`,`http_referer`,`active`) VALUES('" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Id_shop_group) + "','" + EscapeSql(instance.Email) + "','" + EscapeSql(instance.Newsletter_date_add) + "','" + EscapeSql(instance.Ip_registration_newsletter) + "','" + EscapeSql(instance.Http_referer) + "','" + EscapeSql(instance.Active) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        public async Task<int> InsertDirectly(ps_newsletterDTO instance, string constant, string tableName)
        {
            try
            {
                // Identical to Insert's statement, so both must be edited together.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "newsletter` (`id_shop`,`id_shop_group`,`email`,`newsletter_date_add`,`ip_registration_newsletter`,`http_referer`,`active`) VALUES('" + EscapeSql(instance.Id_shop) + "','" + EscapeSql(instance.Id_shop_group) + "','" + EscapeSql(instance.Email) + "','" + EscapeSql(instance.Newsletter_date_add) + "','" + EscapeSql(instance.Ip_registration_newsletter) + "','" + EscapeSql(instance.Http_referer) + "','" + EscapeSql(instance.Active) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        public async Task Update(ps_newsletterDTO instance)
        {
            try
            {
                // Every column except id is overwritten, so fields left unset on the instance are
                // written as ''. Failures reach the caller.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "newsletter` set `id_shop`='" + EscapeSql(instance.Id_shop) + "', `id_shop_group`='" + EscapeSql(instance.Id_shop_group) + "', `email`='" + EscapeSql(instance.Email) + "', `newsletter_date_add`='" + EscapeSql(instance.Newsletter_date_add) + "', `ip_registration_newsletter`='" + EscapeSql(instance.Ip_registration_newsletter) + "', `http_referer`='" + EscapeSql(instance.Http_referer) + "', `active`='" + EscapeSql(instance.Active) + "' " +
                 " where `id`= '" + EscapeSql(instance.Id) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_newsletterDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update, matching on id only.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "newsletter` set `id_shop`='" + EscapeSql(instance.Id_shop) + "', `id_shop_group`='" + EscapeSql(instance.Id_shop_group) + "', `email`='" + EscapeSql(instance.Email) + "', `newsletter_date_add`='" + EscapeSql(instance.Newsletter_date_add) + "', `ip_registration_newsletter`='" + EscapeSql(instance.Ip_registration_newsletter) + "', `http_referer`='" + EscapeSql(instance.Http_referer) + "', `active`='" + EscapeSql(instance.Active) + "' " +
                 " where `id`= '" + EscapeSql(instance.Id) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task Delete(ps_newsletterDTO instance)
        {
            try
            {
                // A row is removed only when id, id_shop and id_shop_group all equal the
                // instance's values. An instance whose shop fields differ from the stored row
                // deletes nothing, even with the right id. Errors are rethrown.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "newsletter` WHERE `id` = '" + EscapeSql(instance.Id) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "' AND `id_shop_group`= '" + EscapeSql(instance.Id_shop_group) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task DeleteDirectly(ps_newsletterDTO instance, string constant, string tableName)
        {
            try
            {
                // Same three-column match as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "newsletter` WHERE `id` = '" + EscapeSql(instance.Id) + "' AND `id_shop`= '" + EscapeSql(instance.Id_shop) + "' AND `id_shop_group`= '" + EscapeSql(instance.Id_shop_group) + "';");
            }
            catch (Exception) { throw; }
        }

    }
}
