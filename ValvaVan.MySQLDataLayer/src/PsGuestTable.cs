/*
 * Maps rows of the prefixed guest table to ps_guestDTO objects and back by building MySQL text
 * statements and handing them to the inherited ejecutarConsulta, for reads that return DTO lists,
 * and ejecutarComando, for writes that return an int. The table name is always the configured
 * prefix plus "guest", read from the settings service at each call. Every value goes through
 * SqlText.Escape and is written between single quotes, numeric columns included. Inserts swallow
 * failures and return 0, while updates and deletes let exceptions reach the caller.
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
    /// <summary>
    /// The base class QueryBD&lt;ps_guestDTO&gt; supplies ejecutarConsulta and ejecutarComando,
    /// which every method here relies on. This class only composes the SQL text.
    /// </summary>
    public class PsGuestTable : QueryBD<ps_guestDTO>, IAccesoDatos<ps_guestDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix. The prefix is read on each statement rather than cached, so the
        /// prefix in effect at call time decides the table. For example, the prefix "ps_" targets
        /// ps_guest.
        /// </summary>
        private ISettingsService settingsService;

        public PsGuestTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every row of the guest table with no filter and no ORDER BY, so row order is not
        /// fixed.
        /// </summary>
        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_guestDTO>> Select()
        {
            List<ps_guestDTO> lstGuest = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "guest;");
            return lstGuest;
        }

        /// <summary>
        /// Returns a list rather than a single object, and the list is empty when no row has this
        /// id_guest. strID is escaped and placed between single quotes in the WHERE clause.
        /// </summary>
        async public System.Threading.Tasks.Task<System.Collections.Generic.List<ps_guestDTO>> Select(string strID)
        {
            List<ps_guestDTO> lstGuest = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "guest WHERE id_guest = '" + SqlText.Escape(strID) + "' ;");
            return lstGuest;
        }

        /// <summary>
        /// Writes fifteen columns. id_guest is not among them, so instance.Id_guest plays no part
        /// in the insert.
        /// </summary>
        async public System.Threading.Tasks.Task<int> Insert(ps_guestDTO instance)
        {
            try
            {
                // The column list and the VALUES list must stay in the same order. Adding a column
                // means editing both lists here, and the same text in InsertDirectly.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "guest` (`id_operating_system`,`id_web_browser`,`id_customer`,`javascript`,`screen_resolution_x`,`screen_resolution_y`,`screen_color`,`sun_java`,`adobe_flash`,`adobe_director`,`apple_quicktime`,`real_player`,`windows_media`,`accept_language`,`mobile_theme`) VALUES('" + SqlText.Escape(instance.Id_operating_system) + "','" + SqlText.Escape(instance.Id_web_browser) + "','" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Javascript) + "','" + SqlText.Escape(instance.Screen_resolution_x) + "','" + SqlText.Escape(instance.Screen_resolution_y) + "','" + SqlText.Escape(instance.Screen_color) + "','" + SqlText.Escape(instance.Sun_java) + "','" + SqlText.Escape(instance.Adobe_flash) + "','" + SqlText.Escape(instance.Adobe_director) + "','" + SqlText.Escape(instance.Apple_quicktime) + "','" + SqlText.Escape(instance.Real_player) + "','" + SqlText.Escape(instance.Windows_media) + "','" + SqlText.Escape(instance.Accept_language) + "','" + SqlText.Escape(instance.Mobile_theme) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception, such as a connection or constraint error, becomes 0. A 0 result
                // can therefore stand for a failure, and the exception detail is dropped.
                return 0;
            }
        }

        /// <summary>
        /// Builds exactly the same INSERT as Insert, on the prefixed guest table, and also returns
        /// 0 on any failure.
        /// </summary>
        async public System.Threading.Tasks.Task<int> InsertDirectly(ps_guestDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "guest` (`id_operating_system`,`id_web_browser`,`id_customer`,`javascript`,`screen_resolution_x`,`screen_resolution_y`,`screen_color`,`sun_java`,`adobe_flash`,`adobe_director`,`apple_quicktime`,`real_player`,`windows_media`,`accept_language`,`mobile_theme`) VALUES('" + SqlText.Escape(instance.Id_operating_system) + "','" + SqlText.Escape(instance.Id_web_browser) + "','" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Javascript) + "','" + SqlText.Escape(instance.Screen_resolution_x) + "','" + SqlText.Escape(instance.Screen_resolution_y) + "','" + SqlText.Escape(instance.Screen_color) + "','" + SqlText.Escape(instance.Sun_java) + "','" + SqlText.Escape(instance.Adobe_flash) + "','" + SqlText.Escape(instance.Adobe_director) + "','" + SqlText.Escape(instance.Apple_quicktime) + "','" + SqlText.Escape(instance.Real_player) + "','" + SqlText.Escape(instance.Windows_media) + "','" + SqlText.Escape(instance.Accept_language) + "','" + SqlText.Escape(instance.Mobile_theme) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the same statement as Update: it rewrites all fifteen non-key columns of the row
        /// whose id_guest equals instance.Id_guest.
        /// </summary>
        async public System.Threading.Tasks.Task UpdateDirectly(ps_guestDTO instance, string constant, string tableName)
        {
            try
            {
                // Every column is overwritten, so a DTO field left at its default replaces the
                // stored value. Callers should load the row first and change only what they mean
                // to change. When id_guest matches no row, nothing is updated.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "guest` set `id_operating_system`='" + SqlText.Escape(instance.Id_operating_system) + "', `id_web_browser`='" + SqlText.Escape(instance.Id_web_browser) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) + "', `javascript`='" + SqlText.Escape(instance.Javascript) + "', `screen_resolution_x`='" + SqlText.Escape(instance.Screen_resolution_x) + "', `screen_resolution_y`='" + SqlText.Escape(instance.Screen_resolution_y) + "', `screen_color`='" + SqlText.Escape(instance.Screen_color) + "', `sun_java`='" + SqlText.Escape(instance.Sun_java) + "', `adobe_flash`='" + SqlText.Escape(instance.Adobe_flash) + "', `adobe_director`='" + SqlText.Escape(instance.Adobe_director) + "', `apple_quicktime`='" + SqlText.Escape(instance.Apple_quicktime) + "', `real_player`='" + SqlText.Escape(instance.Real_player) + "', `windows_media`='" + SqlText.Escape(instance.Windows_media) + "', `accept_language`='" + SqlText.Escape(instance.Accept_language) + "', `mobile_theme`='" + SqlText.Escape(instance.Mobile_theme) + "'  where `id_guest`= '" + SqlText.Escape(instance.Id_guest) + "';");
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, so the caller sees the database
                // exception as it was raised.
                throw;
            }
        }

        /// <summary>
        /// Matches the row by id_guest alone. A new row needs Insert, because an unknown id here
        /// matches nothing.
        /// </summary>
        async public System.Threading.Tasks.Task Update(ps_guestDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "guest` set `id_operating_system`='" + SqlText.Escape(instance.Id_operating_system) + "', `id_web_browser`='" + SqlText.Escape(instance.Id_web_browser) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) + "', `javascript`='" + SqlText.Escape(instance.Javascript) + "', `screen_resolution_x`='" + SqlText.Escape(instance.Screen_resolution_x) + "', `screen_resolution_y`='" + SqlText.Escape(instance.Screen_resolution_y) + "', `screen_color`='" + SqlText.Escape(instance.Screen_color) + "', `sun_java`='" + SqlText.Escape(instance.Sun_java) + "', `adobe_flash`='" + SqlText.Escape(instance.Adobe_flash) + "', `adobe_director`='" + SqlText.Escape(instance.Adobe_director) + "', `apple_quicktime`='" + SqlText.Escape(instance.Apple_quicktime) + "', `real_player`='" + SqlText.Escape(instance.Real_player) + "', `windows_media`='" + SqlText.Escape(instance.Windows_media) + "', `accept_language`='" + SqlText.Escape(instance.Accept_language) + "', `mobile_theme`='" + SqlText.Escape(instance.Mobile_theme) + "'  where `id_guest`= '" + SqlText.Escape(instance.Id_guest) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes only when all four columns match the stored row: id_customer, id_guest,
        /// id_operating_system and id_web_browser. If the instance holds stale values for any of
        /// them, no row is removed.
        /// </summary>
        async public System.Threading.Tasks.Task Delete(ps_guestDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "guest` WHERE `id_customer` = '" + SqlText.Escape(instance.Id_customer) + "' AND `id_guest`= '" + SqlText.Escape(instance.Id_guest) + "' AND `id_operating_system`= '" + SqlText.Escape(instance.Id_operating_system) + "' AND `id_web_browser`= '" + SqlText.Escape(instance.Id_web_browser) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same four-column match as Delete, with exceptions rethrown to the caller.
        /// </summary>
        async public System.Threading.Tasks.Task DeleteDirectly(ps_guestDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "guest` WHERE `id_customer` = '" + SqlText.Escape(instance.Id_customer) + "' AND `id_guest`= '" + SqlText.Escape(instance.Id_guest) + "' AND `id_operating_system`= '" + SqlText.Escape(instance.Id_operating_system) + "' AND `id_web_browser`= '" + SqlText.Escape(instance.Id_web_browser) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
