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
        ISettingsService settingsService;
        public PsReferrerTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_referrerDTO>> Select()
        {
            List<ps_referrerDTO> lstReferrer = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "referrer;");
            return lstReferrer;
        }

        public async Task<List<ps_referrerDTO>> Select(string strID)
        {
            List<ps_referrerDTO> lstReferrer = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "referrer WHERE id_referrer = '" + strID + "' ;");
            return lstReferrer;
        }

        public async Task<int> Insert(ps_referrerDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "referrer` (`name`,`passwd`,`http_referer_regexp`,`http_referer_like`,`request_uri_regexp`,`request_uri_like`,`http_referer_regexp_not`,`http_referer_like_not`,`request_uri_regexp_not`,`request_uri_like_not`,`base_fee`,`percent_fee`,`click_fee`,`date_add`) VALUES('" + instance.Name + "','" + instance.Passwd + "','" + instance.Http_referer_regexp + "','" + instance.Http_referer_like + "','" + instance.Request_uri_regexp + "','" + instance.Request_uri_like + "','" + instance.Http_referer_regexp_not + "','" + instance.Http_referer_like_not + "','" + instance.Request_uri_regexp_not + "','" + instance.Request_uri_like_not + "','" + instance.Base_fee + "','" + instance.Percent_fee + "','" + instance.Click_fee + "','" + instance.Date_add + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_referrerDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "referrer` (`name`,`passwd`,`http_referer_regexp`,`http_referer_like`,`request_uri_regexp`,`request_uri_like`,`http_referer_regexp_not`,`http_referer_like_not`,`request_uri_regexp_not`,`request_uri_like_not`,`base_fee`,`percent_fee`,`click_fee`,`date_add`) VALUES('" + instance.Name + "','" + instance.Passwd + "','" + instance.Http_referer_regexp + "','" + instance.Http_referer_like + "','" + instance.Request_uri_regexp + "','" + instance.Request_uri_like + "','" + instance.Http_referer_regexp_not + "','" + instance.Http_referer_like_not + "','" + instance.Request_uri_regexp_not + "','" + instance.Request_uri_like_not + "','" + instance.Base_fee + "','" + instance.Percent_fee + "','" + instance.Click_fee + "','" + instance.Date_add + "');"); return baseId;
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
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "referrer` set `name`='" + instance.Name + "', `passwd`='" + instance.Passwd + "', `http_referer_regexp`='" + instance.Http_referer_regexp + "', `http_referer_like`='" + instance.Http_referer_like + "', `request_uri_regexp`='" + instance.Request_uri_regexp + "', `request_uri_like`='" + instance.Request_uri_like + "', `http_referer_regexp_not`='" + instance.Http_referer_regexp_not + "', `http_referer_like_not`='" + instance.Http_referer_like_not + "', `request_uri_regexp_not`='" + instance.Request_uri_regexp_not + "', `request_uri_like_not`='" + instance.Request_uri_like_not + "', `base_fee`='" + instance.Base_fee + "', `percent_fee`='" + instance.Percent_fee + "', `click_fee`='" + instance.Click_fee + "', `date_add`='" + instance.Date_add + "'  where `id_referrer`= '" + instance.Id_referrer + "';");
            }
            catch (Exception ex)
            {

            }
        }

        public async Task UpdateDirectly(ps_referrerDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "referrer` set `name`='" + instance.Name + "', `passwd`='" + instance.Passwd + "', `http_referer_regexp`='" + instance.Http_referer_regexp + "', `http_referer_like`='" + instance.Http_referer_like + "', `request_uri_regexp`='" + instance.Request_uri_regexp + "', `request_uri_like`='" + instance.Request_uri_like + "', `http_referer_regexp_not`='" + instance.Http_referer_regexp_not + "', `http_referer_like_not`='" + instance.Http_referer_like_not + "', `request_uri_regexp_not`='" + instance.Request_uri_regexp_not + "', `request_uri_like_not`='" + instance.Request_uri_like_not + "', `base_fee`='" + instance.Base_fee + "', `percent_fee`='" + instance.Percent_fee + "', `click_fee`='" + instance.Click_fee + "', `date_add`='" + instance.Date_add + "'  where `id_referrer`= '" + instance.Id_referrer + "';");
            }
            catch (Exception ex)
            {

            }
        }

        public async Task Delete(ps_referrerDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "referrer` WHERE `id_referrer` = " + instance.Id_referrer);
            }
            catch (Exception ex)
            {

            }
        }
        public async Task DeleteDirectly(ps_referrerDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "referrer` WHERE `id_referrer` = " + instance.Id_referrer);
            }
            catch (Exception ex)
            {

            }
        }
    }
}
