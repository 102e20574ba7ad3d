/*
 * Stores and reads log entries in the table strBDPrefix plus log, keyed by id_log. Every operation
 * turns the DTO into SQL text by placing escaped property values between single quotes. It runs
 * that text with the inherited ejecutarConsulta or ejecutarComando. Both timestamp columns,
 * date_add and date_upd, are written from the DTO as given, so the caller sets their values on
 * insert and on every update. Inserts report failure as 0, while updates and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsLogTable : QueryBD<ps_logDTO>, IAccesoDatos<ps_logDTO>
    {
        /// <summary>
        /// Gives strBDPrefix for the table name.
        /// </summary>
        private ISettingsService settingsService;

        public PsLogTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Loads the whole log table in one query with no limit, so the list grows with every
        /// stored entry.
        /// </summary>
        public async Task<List<ps_logDTO>> Select()
        {
            List<ps_logDTO> lstLog = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "log;");

            return lstLog;
        }

        /// <summary>
        /// Looks up one entry by id_log, compared with the escaped strID in quotes.
        /// </summary>
        public async Task<List<ps_logDTO>> Select(string strID)
        {
            List<ps_logDTO> lstLog = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "log WHERE id_log = '" + EscapeSql(strID) + "' ;");

            return lstLog;
        }

        /// <summary>
        /// Writes eight columns and leaves out id_log. Each value is turned into text by ToString
        /// inside EscapeSql, so what reaches date_add and date_upd is whatever ToString produces
        /// for those properties. Returns ejecutarComando's result, or 0 on any exception.
        /// </summary>
        public async Task<int> Insert(ps_logDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "log` (`severity`,`error_code`,`message`,`object_type`,`object_id`,`id_employee`,`date_add`,`date_upd`) VALUES('" + EscapeSql(instance.Severity) + "','" + EscapeSql(instance.Error_code) + "','" + EscapeSql(instance.Message) + "','" + EscapeSql(instance.Object_type) + "','" + EscapeSql(instance.Object_id) + "','" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Runs the same INSERT as Insert and returns 0 if it throws.
        /// </summary>
        public async Task<int> InsertDirectly(ps_logDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "log` (`severity`,`error_code`,`message`,`object_type`,`object_id`,`id_employee`,`date_add`,`date_upd`) VALUES('" + EscapeSql(instance.Severity) + "','" + EscapeSql(instance.Error_code) + "','" + EscapeSql(instance.Message) + "','" + EscapeSql(instance.Object_type) + "','" + EscapeSql(instance.Object_id) + "','" + EscapeSql(instance.Id_employee) + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "');");
                return baseId;
            }
            catch (System.Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Rewrites all eight columns, date_add included, so the DTO must carry the row's existing
        /// date_add or that value is replaced. Exceptions reach the caller.
        /// </summary>
        public async Task Update(ps_logDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "log` set `severity`='" + EscapeSql(instance.Severity) + "', `error_code`='" + EscapeSql(instance.Error_code) + "', `message`='" + EscapeSql(instance.Message) + "', `object_type`='" + EscapeSql(instance.Object_type) + "', `object_id`='" + EscapeSql(instance.Object_id) + "', `id_employee`='" + EscapeSql(instance.Id_employee) + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "'  where `id_log`= '" + EscapeSql(instance.Id_log) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_logDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "log` set `severity`='" + EscapeSql(instance.Severity) + "', `error_code`='" + EscapeSql(instance.Error_code) + "', `message`='" + EscapeSql(instance.Message) + "', `object_type`='" + EscapeSql(instance.Object_type) + "', `object_id`='" + EscapeSql(instance.Object_id) + "', `id_employee`='" + EscapeSql(instance.Id_employee) + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "'  where `id_log`= '" + EscapeSql(instance.Id_log) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only instance.Id_log is read from the DTO.
        /// </summary>
        public async Task Delete(ps_logDTO instance)
        {
            try
            {
                // Removes a single entry by id_log. Errors reach the caller.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "log` WHERE `id_log` = '" + EscapeSql(instance.Id_log) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete, keyed on Id_log.
        /// </summary>
        public async Task DeleteDirectly(ps_logDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "log` WHERE `id_log` = '" + EscapeSql(instance.Id_log) + "'");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fits text into a single-quoted literal by doubling backslashes and single quotes, so a
        /// message like can't open C:\tmp appears as can''t open C:\\tmp in the statement. Null
        /// passes through as null.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
	}
}
