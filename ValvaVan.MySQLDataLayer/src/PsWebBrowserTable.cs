/*
 * Maps rows of the prefixed web_browser table to ps_web_browserDTO objects through the QueryBD
 * base: reads go through ejecutarConsulta and writes through ejecutarComando. Every statement is
 * built as text. Each value passes through SqlText.Escape and is wrapped in single quotes, so a
 * null becomes '' and a name such as O'Hare becomes O''Hare. Both inserts turn any exception into
 * 0, while selects, updates and deletes let errors reach the caller.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using Devart.Data.MySql;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// PsWebBrowserTable
    /// </summary>

    public class PsWebBrowserTable : QueryBD<ps_web_browserDTO>, IAccesoDatos<ps_web_browserDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read on every call and placed before the table name, so a
        /// prefix of "x_" gives x_web_browser.
        /// </summary>
        private ISettingsService settingsService;
        public PsWebBrowserTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Reads the whole table with no WHERE or ORDER BY, so the row order is whatever MySQL
        /// returns.
        /// </summary>
        public async Task<List<ps_web_browserDTO>> Select()
        {

            List<ps_web_browserDTO> lstWebBrowser = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "web_browser;");

            return lstWebBrowser;
        }
        /// <summary>
        /// The id is compared as a quoted string, so an id of 7 gives WHERE id_web_browser = '7'.
        /// An id with no row is not an error here.
        /// </summary>
        public async Task<List<ps_web_browserDTO>> Select(string strID)
        {

            List<ps_web_browserDTO> lstWebBrowser = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "web_browser WHERE id_web_browser = '" + SqlText.Escape(strID) + "' ;");

            return lstWebBrowser;

        }
        /// <summary>
        /// Only name is listed, so id_web_browser is absent from the statement. On success, the
        /// value from ejecutarComando is passed back unchanged.
        /// </summary>
        public async Task<int> Insert(ps_web_browserDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "web_browser` (`name`) VALUES('" + SqlText.Escape(instance.Name) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Any failure, including a bad connection, ends here, so callers can only tell
                // failure apart by the 0.
                return 0;
            }

        }
        /// <summary>
        /// Sends the same INSERT as Insert and keeps the same rule of returning 0 on an exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_web_browserDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "web_browser` (`name`) VALUES('" + SqlText.Escape(instance.Name) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        /// <summary>
        /// Errors reach the caller; a zero-row update is silent.
        /// </summary>
        public async Task Update(ps_web_browserDTO instance)
        {
            try
            {
                // Name is the only column written. The id in the WHERE clause is escaped and
                // quoted in the same way as the value.
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "web_browser` set `name`='" + SqlText.Escape(instance.Name) + "'  where `id_web_browser`= '" + SqlText.Escape(instance.Id_web_browser) + "';");
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }

        }
        /// <summary>
        /// Issues the same UPDATE as Update and lets errors through in the same way.
        /// </summary>
        public async Task UpdateDirectly(ps_web_browserDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "web_browser` set `name`='" + SqlText.Escape(instance.Name) + "'  where `id_web_browser`= '" + SqlText.Escape(instance.Id_web_browser) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        public async Task Delete(ps_web_browserDTO instance)
        {
            try
            {
                // Removes the rows whose id matches. An unknown id deletes nothing and raises
                // nothing from this method.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "web_browser` WHERE `id_web_browser` = '" + SqlText.Escape(instance.Id_web_browser) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_web_browserDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "web_browser` WHERE `id_web_browser` = '" + SqlText.Escape(instance.Id_web_browser) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }

        }

    }
}
