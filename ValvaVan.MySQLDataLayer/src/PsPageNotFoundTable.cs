/*
 * Maps the prefixed pagenotfound table to ps_pagenotfoundDTO objects. Each MySQL statement is
 * built as text, with every value passed through SqlValue.Escape and wrapped in single quotes.
 * Reads then go to the inherited ejecutarConsulta and writes to ejecutarComando. The table name is
 * strBDPrefix plus "pagenotfound", read from settingsService on every call rather than cached. The
 * Insert methods swallow any exception and return 0, while the Update and Delete methods rethrow,
 * so callers must handle both styles. Each Directly method builds the same statement as its plain
 * counterpart.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;
using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsPagenotfoundTable : QueryBD<ps_pagenotfoundDTO>, IAccesoDatos<ps_pagenotfoundDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, the table-name prefix every statement here is built on; it is
        /// assigned once, by the constructor.
        /// </summary>
        ISettingsService settingsService;
        public PsPagenotfoundTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_pagenotfoundDTO>> Select()
        {
            var lstPagenotfound = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "pagenotfound;");
            return lstPagenotfound;
        }
        /// <summary>
        /// Matches id_pagenotfound against strID as a quoted literal; a null or empty strID is sent
        /// as ''.
        /// </summary>
        public async Task<List<ps_pagenotfoundDTO>> Select(string strID)
        {
            var lstPagenotfound = await ejecutarConsulta
                ("SELECT * from " + this.settingsService.strBDPrefix + "pagenotfound WHERE id_pagenotfound = '" + SqlValue.Escape(strID) + "' ;");
            return lstPagenotfound;
        }
        /// <summary>
        /// The column list leaves out id_pagenotfound, so that column's value comes from the table
        /// definition. Returns what ejecutarComando yields, or 0 when anything throws, so a 0 alone
        /// cannot be told apart from a real result of 0.
        /// </summary>
        public async Task<int> Insert(ps_pagenotfoundDTO instance)
        {
            try
            {
                // Escape turns a null property into '' rather than SQL NULL; for example,
                // Http_referer = null is sent as ,'', in the VALUES list. Date_add is written as
                // the text of its ToString().
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "pagenotfound` " +
                    "(`id_shop`,`id_shop_group`,`request_uri`,`http_referer`,`date_add`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_shop) + "','" + SqlValue.Escape(instance.Id_shop_group) + "','" + SqlValue.Escape(instance.Request_uri) + "','" + SqlValue.Escape(instance.Http_referer) + "','" + SqlValue.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_pagenotfoundDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "pagenotfound` " +
                    "(`id_shop`,`id_shop_group`,`request_uri`,`http_referer`,`date_add`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_shop) + "','" + SqlValue.Escape(instance.Id_shop_group) + "','" + SqlValue.Escape(instance.Request_uri) + "','" + SqlValue.Escape(instance.Http_referer) + "','" + SqlValue.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Overwrites all five data columns of the row whose id_pagenotfound equals the DTO's. The
        /// int from ejecutarComando is discarded, and throw; rethrows any error with its original
        /// stack trace.
        /// </summary>
        public async Task Update(ps_pagenotfoundDTO instance)
        {
            try
            {
                // Id_pagenotfound appears only in the WHERE clause, so this statement cannot move
                // a row to a new key.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "pagenotfound` set `id_shop`='" + SqlValue.Escape(instance.Id_shop) + "', `id_shop_group`='" + SqlValue.Escape(instance.Id_shop_group) + "', `request_uri`='" + SqlValue.Escape(instance.Request_uri) + "', `http_referer`='" + SqlValue.Escape(instance.Http_referer) + "', `date_add`='" + SqlValue.Escape(instance.Date_add) + "'  where `id_pagenotfound`= '" + SqlValue.Escape(instance.Id_pagenotfound) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task UpdateDirectly(ps_pagenotfoundDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "pagenotfound` set `id_shop`='" + SqlValue.Escape(instance.Id_shop) + "', `id_shop_group`='" + SqlValue.Escape(instance.Id_shop_group) + "', `request_uri`='" + SqlValue.Escape(instance.Request_uri) + "', `http_referer`='" + SqlValue.Escape(instance.Http_referer) + "', `date_add`='" + SqlValue.Escape(instance.Date_add) + "'  where `id_pagenotfound`= '" + SqlValue.Escape(instance.Id_pagenotfound) + "';");
            }
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Exceptions reach the caller; whether the delete matched any row is not reported.
        /// </summary>
        public async Task Delete(ps_pagenotfoundDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "pagenotfound` WHERE `id_pagenotfound` = '" + SqlValue.Escape(instance.Id_pagenotfound) + "'");
            }
            catch (Exception)
            { throw; }
        }
        public async Task DeleteDirectly(ps_pagenotfoundDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "pagenotfound` WHERE `id_pagenotfound` = '" + SqlValue.Escape(instance.Id_pagenotfound) + "'");
            }
            catch (Exception)
            { throw; }
        }
    }
}
