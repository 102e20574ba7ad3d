/*
 * Maps the advice_lang table, whose rows are identified by the pair id_advice and id_lang, to
 * ps_advice_langDTO through SQL text prefixed with settingsService.strBDPrefix and run by the
 * inherited ejecutarConsulta or ejecutarComando. Select(strID) filters on id_advice alone, while
 * Update and Delete match on both ids. Insert variants return 0 on any exception, while update and
 * delete variants rethrow. Each Directly method sends the same statement as its plain counterpart.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace  ValvaVan.MySQLDataLayer.Tables
{
    public class PsAdviceLangTable : ValvaVan.MySQLDataLayer.BD.QueryBD<ps_advice_langDTO>, IAccesoDatos<ps_advice_langDTO>
    {

        public List<ps_advice_langDTO> lstAdviceLang { get; set; }

        /// <summary>
        /// Settings source read on every call to build the prefixed advice_lang table name.
        /// </summary>
        ISettingsService settingsService;
        public PsAdviceLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_advice_langDTO>> Select()
        {
            List<ps_advice_langDTO> lstAdviceLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "advice_lang;");
            return lstAdviceLang;
        }

        public async Task<List<ps_advice_langDTO>> Select(String strID)
        {
            // Only id_advice is filtered, so one call returns the rows for every language of that
            // advice. With rows in two languages, the list holds two entries.
            List<ps_advice_langDTO> lstAdviceLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "advice_lang WHERE id_advice = '" + SqlText.Escape(strID) + "' ;");
            return lstAdviceLang;
        }

        public async Task<int> Insert(ps_advice_langDTO instance)
        {
            try
            {
                
                // Both key columns and html are supplied by the caller. The pair of ids written
                // here is what Update and Delete later match on.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "advice_lang` (`id_advice`,`id_lang`,`html`) VALUES('" + SqlText.Escape(instance.Id_advice) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Html) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Failures are reported only as 0, never as an exception.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_advice_langDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "advice_lang` (`id_advice`,`id_lang`,`html`) VALUES('" + SqlText.Escape(instance.Id_advice) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Html) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_advice_langDTO instance)
        {
            try
            {
                // id_lang is set to the same value it is matched on, so in effect only html
                // changes. To move text to another language, delete the row and insert a new one.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "advice_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `html`='" + SqlText.Escape(instance.Html) + "'  where `id_advice`= '" + SqlText.Escape(instance.Id_advice) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception exception)
            {
                // Rethrows the caught exception unchanged, keeping its stack trace.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_advice_langDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "advice_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `html`='" + SqlText.Escape(instance.Html) + "'  where `id_advice`= '" + SqlText.Escape(instance.Id_advice) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_advice_langDTO instance)
        {
            try
            {
                // Both ids are appended unquoted and joined with AND. Dropping the id_lang
                // condition would delete the rows for every language of the advice.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "advice_lang` WHERE `id_advice` = " + instance.Id_advice+" AND `id_lang`= "+instance.Id_lang+";");

            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_advice_langDTO instance, String constant, string tableName)
        {
            try
            {
                // Same two-key delete as Delete; both ids must render as bare numbers.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "advice_lang` WHERE `id_advice` = " + instance.Id_advice + " AND `id_lang`= " + instance.Id_lang + ";");

            }
            catch (Exception exception)
            {
                throw;
            }
        }


    }
}
