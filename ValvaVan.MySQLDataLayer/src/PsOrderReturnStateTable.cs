/*
 * Reads and writes rows of the order_return_state table, whose name is the prefix from
 * settingsService.strBDPrefix followed by order_return_state. Each method builds one SQL string by
 * concatenation. Selects go to the inherited ejecutarConsulta, and insert, update and delete go to
 * ejecutarComando. Quoted values pass through EscapeSql first. Only the color column is ever
 * written, and the row id appears only in WHERE clauses. Insert failures come back as 0, while
 * update and delete failures reach the caller as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderReturnStateTable : QueryBD<ps_order_return_stateDTO>, IAccesoDatos<ps_order_return_stateDTO>
    {
        /// <summary>
        /// Read on every call to build the table name, so it must be set before any query method
        /// runs.
        /// </summary>
        private ISettingsService settingsService;

        public PsOrderReturnStateTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Turns the value into text, then doubles backslashes and after them single quotes, so it
        /// fits inside a quoted SQL literal. For example, O'Brien becomes O''Brien and a\b becomes
        /// a\\b. A null object converts to an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_order_return_stateDTO>> Select()
        {
            List<ps_order_return_stateDTO> lstOrderReturnState = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_return_state;");
            return lstOrderReturnState;
        }
        /// <summary>
        /// The id is escaped and compared as a quoted string literal, and the matching rows come
        /// back as a list.
        /// </summary>
        public async Task<List<ps_order_return_stateDTO>> Select(string strID)
        {
            List<ps_order_return_stateDTO> lstOrderReturnState = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_return_state WHERE id_order_return_state = '" + EscapeSql(strID) + "' ;");
            return lstOrderReturnState;
        }

        /// <summary>
        /// Any exception, whether from building the string or from ejecutarComando, is swallowed
        /// and returned as 0. Otherwise the int from ejecutarComando is returned unchanged.
        /// </summary>
        public async Task<int> Insert(ps_order_return_stateDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_return_state` (`color`) VALUES('" + EscapeSql(instance.Color) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Sends exactly the statement Insert sends; constant and tableName do not enter the SQL,
        /// so the target is always the prefixed order_return_state table.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_return_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_return_state` (`color`) VALUES('" + EscapeSql(instance.Color) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Sets color on the row whose id matches Id_order_return_state. The bare throw rethrows
        /// with the original stack trace, and the int from ejecutarComando is discarded.
        /// </summary>
        public async Task Update(ps_order_return_stateDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_return_state` set `color`='" + EscapeSql(instance.Color) + "'  where `id_order_return_state`= '" + EscapeSql(instance.Id_order_return_state) + "';");
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// Same statement as Update; constant and tableName are not used.
        /// </summary>
        public async Task UpdateDirectly(ps_order_return_stateDTO instance , string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_return_state` set `color`='" + EscapeSql(instance.Color) + "'  where `id_order_return_state`= '" + EscapeSql(instance.Id_order_return_state) + "';");
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// The id is appended after = in its plain string form, without quotes or EscapeSql, for
        /// example WHERE `id_order_return_state` = 5.
        /// </summary>
        public async Task Delete(ps_order_return_stateDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_return_state` WHERE `id_order_return_state` = " + instance.Id_order_return_state);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same statement as Delete; constant and tableName are not used.
        /// </summary>
        public async Task DeleteDirectly(ps_order_return_stateDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_return_state` WHERE `id_order_return_state` = " + instance.Id_order_return_state);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
