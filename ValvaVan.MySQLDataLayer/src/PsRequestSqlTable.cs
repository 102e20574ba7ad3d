/*
 * Reads and writes the request_sql table as ps_request_sqlDTO rows. It builds each statement as
 * plain SQL text and hands it to the ejecutarConsulta and ejecutarComando helpers inherited from
 * QueryBD. The table name is the prefix from the injected settings service followed by
 * request_sql, so that service must be present before any method runs. Every value goes through
 * EscapeSql and is wrapped in single quotes. Inserts turn any failure into a return of 0, while
 * updates and deletes rethrow.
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
    public class PsRequestSqlTable : QueryBD<ps_request_sqlDTO>, IAccesoDatos<ps_request_sqlDTO>
    {
        /// <summary>
        /// Source of strBDPrefix. It is read every time a statement is built, so each call uses
        /// whatever prefix the service holds at that moment.
        /// </summary>
        private ISettingsService settingsService = null;

        public PsRequestSqlTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted literal by doubling each backslash and
        /// each single quote, so a'b\c becomes a''b\\c. A null value becomes an empty string, which
        /// means a null field is written as '' rather than NULL.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_request_sqlDTO>> Select()
        {
            // With a prefix of ps_, this reads every row of ps_request_sql with no filter and no
            // ordering.
            List<ps_request_sqlDTO> lstRequestSql = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "request_sql;");
            return lstRequestSql;
        }

        public async Task<List<ps_request_sqlDTO>> Select(string strID)
        {
            // The id is compared as quoted text, so strID 7 produces WHERE id_request_sql = '7'. A
            // list is returned even though the id matches at most the rows that carry it.
            List<ps_request_sqlDTO> lstRequestSql = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "request_sql WHERE id_request_sql = '" + EscapeSql(strID) + "' ;");
            return lstRequestSql;
        }
        public async Task<int> Insert(ps_request_sqlDTO instance)
        {
            try
            {
                // Only name and sql are written, and id_request_sql is not supplied. The int from
                // ejecutarComando is returned unchanged, and any exception is caught and reported
                // as 0 instead.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "request_sql` (`name`,`sql`) VALUES('" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Sql) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_request_sqlDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds and runs exactly the same INSERT as Insert, with the same 0 returned on
                // failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "request_sql` (`name`,`sql`) VALUES('" + EscapeSql(instance.Name) + "','" + EscapeSql(instance.Sql) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task Update(ps_request_sqlDTO instance)
        {
            try
            {
                // Overwrites name and sql on the row whose id_request_sql matches. The command's
                // int is discarded, so the caller learns nothing about how many rows changed.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "request_sql` set `name`='" + EscapeSql(instance.Name) + "', `sql`='" + EscapeSql(instance.Sql) + "'  where `id_request_sql`= '" + EscapeSql(instance.Id_request_sql) + "';");
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace, so unlike Insert, a failure here
                // reaches the caller.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_request_sqlDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "request_sql` set `name`='" + EscapeSql(instance.Name) + "', `sql`='" + EscapeSql(instance.Sql) + "'  where `id_request_sql`= '" + EscapeSql(instance.Id_request_sql) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_request_sqlDTO instance)
        {
            try
            {
                // Matches on Id_request_sql alone, so only that property of the instance is used.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "request_sql` WHERE `id_request_sql` = '" + EscapeSql(instance.Id_request_sql) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_request_sqlDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "request_sql` WHERE `id_request_sql` = '" + EscapeSql(instance.Id_request_sql) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
