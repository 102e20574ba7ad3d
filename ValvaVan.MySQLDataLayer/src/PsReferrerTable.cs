/*
 * Handles the referrer table, whose rows carry a name, a passwd, eight http_referer and
 * request_uri pattern columns (like, regexp and their _not forms), three fee columns and date_add.
 * Every statement passes through the QueryBD helpers as a concatenated string made from the
 * settings prefix and the DTO values. Those values are escaped and single-quoted, except in the
 * deletes, which append id_referrer as is. Inserts return 0 when any exception is thrown, and
 * updates and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsReferrerTable : QueryBD<ps_referrerDTO>, IAccesoDatos<ps_referrerDTO>
    {
        /// <summary>
        /// Read for strBDPrefix on each call; assigned once in the constructor.
        /// </summary>
        ISettingsService settingsService;
        public PsReferrerTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_referrerDTO>> Select()
        {
            // Returns every referrer row, all columns included.
            List<ps_referrerDTO> lstReferrer = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "referrer;");
            return lstReferrer;
        }

        public async Task<List<ps_referrerDTO>> Select(string strID)
        {
            // Matches id_referrer as a quoted, escaped string.
            List<ps_referrerDTO> lstReferrer = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "referrer WHERE id_referrer = '" + SqlText.Escape(strID) + "' ;");
            return lstReferrer;
        }

        public async Task<int> Insert(ps_referrerDTO instance)
        {
            try
            {
                // id_referrer is left out for the database to fill; the other fourteen columns go
                // in as quoted strings, so the text SqlText.Escape makes from Date_add must be a
                // form MySQL accepts for that column.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "referrer` (`name`,`passwd`,`http_referer_regexp`,`http_referer_like`,`request_uri_regexp`,`request_uri_like`,`http_referer_regexp_not`,`http_referer_like_not`,`request_uri_regexp_not`,`request_uri_like_not`,`base_fee`,`percent_fee`,`click_fee`,`date_add`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Passwd) + "','" + SqlText.Escape(instance.Http_referer_regexp) + "','" + SqlText.Escape(instance.Http_referer_like) + "','" + SqlText.Escape(instance.Request_uri_regexp) + "','" + SqlText.Escape(instance.Request_uri_like) + "','" + SqlText.Escape(instance.Http_referer_regexp_not) + "','" + SqlText.Escape(instance.Http_referer_like_not) + "','" + SqlText.Escape(instance.Request_uri_regexp_not) + "','" + SqlText.Escape(instance.Request_uri_like_not) + "','" + SqlText.Escape(instance.Base_fee) + "','" + SqlText.Escape(instance.Percent_fee) + "','" + SqlText.Escape(instance.Click_fee) + "','" + SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Every exception becomes 0, so callers must read 0 as a failed insert.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_referrerDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds the same statement as Insert and returns on the same line; the column
                // list and value order must match, or each later value lands in the wrong column.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "referrer` (`name`,`passwd`,`http_referer_regexp`,`http_referer_like`,`request_uri_regexp`,`request_uri_like`,`http_referer_regexp_not`,`http_referer_like_not`,`request_uri_regexp_not`,`request_uri_like_not`,`base_fee`,`percent_fee`,`click_fee`,`date_add`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Passwd) + "','" + SqlText.Escape(instance.Http_referer_regexp) + "','" + SqlText.Escape(instance.Http_referer_like) + "','" + SqlText.Escape(instance.Request_uri_regexp) + "','" + SqlText.Escape(instance.Request_uri_like) + "','" + SqlText.Escape(instance.Http_referer_regexp_not) + "','" + SqlText.Escape(instance.Http_referer_like_not) + "','" + SqlText.Escape(instance.Request_uri_regexp_not) + "','" + SqlText.Escape(instance.Request_uri_like_not) + "','" + SqlText.Escape(instance.Base_fee) + "','" + SqlText.Escape(instance.Percent_fee) + "','" + SqlText.Escape(instance.Click_fee) + "','" + SqlText.Escape(instance.Date_add) + "');"); return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_referrerDTO instance)
        {
            try
            {
                // Rewrites all fourteen columns, passwd and date_add included, so a DTO loaded
                // without them overwrites the stored values with whatever those properties hold.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "referrer` set `name`='" + SqlText.Escape(instance.Name) + "', `passwd`='" + SqlText.Escape(instance.Passwd) + "', `http_referer_regexp`='" + SqlText.Escape(instance.Http_referer_regexp) + "', `http_referer_like`='" + SqlText.Escape(instance.Http_referer_like) + "', `request_uri_regexp`='" + SqlText.Escape(instance.Request_uri_regexp) + "', `request_uri_like`='" + SqlText.Escape(instance.Request_uri_like) + "', `http_referer_regexp_not`='" + SqlText.Escape(instance.Http_referer_regexp_not) + "', `http_referer_like_not`='" + SqlText.Escape(instance.Http_referer_like_not) + "', `request_uri_regexp_not`='" + SqlText.Escape(instance.Request_uri_regexp_not) + "', `request_uri_like_not`='" + SqlText.Escape(instance.Request_uri_like_not) + "', `base_fee`='" + SqlText.Escape(instance.Base_fee) + "', `percent_fee`='" + SqlText.Escape(instance.Percent_fee) + "', `click_fee`='" + SqlText.Escape(instance.Click_fee) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "'  where `id_referrer`= '" + SqlText.Escape(instance.Id_referrer) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows so the caller receives the database error unchanged.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_referrerDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "referrer` set `name`='" + SqlText.Escape(instance.Name) + "', `passwd`='" + SqlText.Escape(instance.Passwd) + "', `http_referer_regexp`='" + SqlText.Escape(instance.Http_referer_regexp) + "', `http_referer_like`='" + SqlText.Escape(instance.Http_referer_like) + "', `request_uri_regexp`='" + SqlText.Escape(instance.Request_uri_regexp) + "', `request_uri_like`='" + SqlText.Escape(instance.Request_uri_like) + "', `http_referer_regexp_not`='" + SqlText.Escape(instance.Http_referer_regexp_not) + "', `http_referer_like_not`='" + SqlText.Escape(instance.Http_referer_like_not) + "', `request_uri_regexp_not`='" + SqlText.Escape(instance.Request_uri_regexp_not) + "', `request_uri_like_not`='" + SqlText.Escape(instance.Request_uri_like_not) + "', `base_fee`='" + SqlText.Escape(instance.Base_fee) + "', `percent_fee`='" + SqlText.Escape(instance.Percent_fee) + "', `click_fee`='" + SqlText.Escape(instance.Click_fee) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "'  where `id_referrer`= '" + SqlText.Escape(instance.Id_referrer) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_referrerDTO instance)
        {
            try
            {
                // id_referrer is appended in its plain string form, without quotes.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "referrer` WHERE `id_referrer` = " + instance.Id_referrer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_referrerDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete; keep both in step.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "referrer` WHERE `id_referrer` = " + instance.Id_referrer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
