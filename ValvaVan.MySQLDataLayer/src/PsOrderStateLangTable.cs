/*
 * Reads and writes rows of the order_state_lang table, whose name is the configured strBDPrefix
 * followed by "order_state_lang", and maps them to ps_order_state_langDTO objects through the
 * QueryBD base class. ejecutarConsulta runs the SELECT statements and ejecutarComando runs the
 * INSERT, UPDATE and DELETE statements. Each statement is built as text, and every value goes
 * through Sql and is wrapped in single quotes. The settings service given to the constructor is
 * read on every call, so the table prefix is looked up fresh each time. Inserts catch any failure
 * and return 0, while updates and deletes let failures reach the caller.
 */
using ValvaVan.MySQLDataLayer.BD;
using System;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderStateLangTable : QueryBD<ps_order_state_langDTO>, IAccesoDatos<ps_order_state_langDTO>
    {
        // constructor

        private ISettingsService settingsService;
        /// <summary>
        /// Every method reads strBDPrefix from this service, so a null service makes each call
        /// throw NullReferenceException.
        /// </summary>
        public PsOrderStateLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_order_state_langDTO>> Select()
        {
            // With a prefix of "ps_", for example, this reads every row of ps_order_state_lang.
            List<ps_order_state_langDTO> lstOrderStateLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_state_lang;");
            return lstOrderStateLang;
        }

        public async Task<List<ps_order_state_langDTO>> Select(string strID)
        {
            // Filters on id_order_state only, although Update and Delete identify a row by
            // id_order_state and id_lang together, so this call can return one row for each
            // language of the state.
            List<ps_order_state_langDTO> lstOrderStateLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_state_lang WHERE id_order_state = '" + Sql(strID) + "' ;");
            return lstOrderStateLang;
        }

        public async Task<int> Insert(ps_order_state_langDTO instance)
        {
            try
            {
                // Writes both key columns, id_order_state and id_lang, with name and template, and
                // returns whatever ejecutarComando reports. If anything throws, the catch below
                // returns 0, so a failure shows up only as a 0 result.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_state_lang` (`id_order_state`,`id_lang`,`name`,`template`) VALUES('" + Sql(instance.Id_order_state) + "','" + Sql(instance.Id_lang) + "','" + Sql(instance.Name) + "','" + Sql(instance.Template) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_order_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends exactly the same statement as Insert and has the same 0-on-failure result.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_state_lang` (`id_order_state`,`id_lang`,`name`,`template`) VALUES('" + Sql(instance.Id_order_state) + "','" + Sql(instance.Id_lang) + "','" + Sql(instance.Name) + "','" + Sql(instance.Template) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        public async Task Update(ps_order_state_langDTO instance)
        {
            try
            {
                // The row is matched on id_order_state and id_lang. The SET writes id_lang back
                // with the same value it was matched on, so only name and template can actually
                // change.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_state_lang` set `id_lang`='" + Sql(instance.Id_lang) + "', `name`='" + Sql(instance.Name) + "', `template`='" + Sql(instance.Template) + "'  where `id_order_state`= '" + Sql(instance.Id_order_state) + "' AND `id_lang`= '" + Sql(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                // A bare throw rethrows the caught exception and keeps its original stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_order_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_state_lang` set `id_lang`='" + Sql(instance.Id_lang) + "', `name`='" + Sql(instance.Name) + "', `template`='" + Sql(instance.Template) + "'  where `id_order_state`= '" + Sql(instance.Id_order_state) + "' AND `id_lang`= '" + Sql(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public async Task Delete(ps_order_state_langDTO instance)
        {
            try
            {
                // Removes a single language row, matched on both parts of its key.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_state_lang` WHERE `id_order_state` = '" + Sql(instance.Id_order_state) + "' AND `id_lang`= '" + Sql(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_order_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_state_lang` WHERE `id_order_state` = '" + Sql(instance.Id_order_state) + "' AND `id_lang`= '" + Sql(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        private static string Sql(object value)
        {
            // Null becomes empty text, which the caller writes as ''. Otherwise backslashes are
            // doubled first and single quotes next, so O'Brien becomes O''Brien and a\b becomes
            // a\\b.
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
