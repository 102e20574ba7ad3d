/*
 * Reads and writes the risk_lang table, which holds one name per risk and language pair, as
 * ps_risk_langDTO rows. Statements are built as escaped, quoted SQL text on the prefixed table
 * name and run through QueryBD's ejecutarConsulta and ejecutarComando. Rows are addressed by the
 * pair of id_risk and id_lang, except in Select, which filters on id_risk alone. Insert turns
 * failure into 0, while Update and Delete rethrow.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsRiskLangTable : QueryBD<ps_risk_langDTO>, IAccesoDatos<ps_risk_langDTO>
    {
        /// <summary>
        /// Provides strBDPrefix for each statement, so every table reference becomes the prefix
        /// plus risk_lang.
        /// </summary>
        private ISettingsService settingsService = null;

        public PsRiskLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes, then doubles single quotes, so O'Neil becomes O''Neil. Null becomes
        /// an empty string, so a missing name is stored as ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_risk_langDTO>> Select()
        {
            // Returns all translations of all risks in one list.
            List<ps_risk_langDTO> lstRiskLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "risk_lang;");
            return lstRiskLang;
        }

        public async Task<List<ps_risk_langDTO>> Select(string strID)
        {
            // Filters only on id_risk, so a risk that has names in three languages yields three
            // rows.
            List<ps_risk_langDTO> lstRiskLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "risk_lang WHERE id_risk = '" + EscapeSql(strID) + "' ;");
            return lstRiskLang;
        }
        public async Task<int> Insert(ps_risk_langDTO instance)
        {
            try
            {
                // All three columns are supplied, including both key parts. A failed insert, for
                // instance a pair that already exists, is reported as 0 rather than thrown.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "risk_lang` (`id_risk`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_risk) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_risk_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds the same three-column INSERT as Insert and also maps failure to 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "risk_lang` (`id_risk`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_risk) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task Update(ps_risk_langDTO instance)
        {
            try
            {
                // id_lang is set to the same value it is matched on, so in effect only name
                // changes on the row for that id_risk and id_lang pair.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "risk_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_risk`= '" + EscapeSql(instance.Id_risk) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task UpdateDirectly(ps_risk_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update; moving a name to another language is therefore not
                // possible through this call either.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "risk_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_risk`= '" + EscapeSql(instance.Id_risk) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_risk_langDTO instance)
        {
            try
            {
                // Both key parts must match, so only one language's name is removed and the risk's
                // other translations stay.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "risk_lang` WHERE `id_risk` = '" + EscapeSql(instance.Id_risk) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_risk_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "risk_lang` WHERE `id_risk` = '" + EscapeSql(instance.Id_risk) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                // Rethrows the original exception unchanged.
                throw;
            }
        }
    }
}
