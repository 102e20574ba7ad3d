/*
 * Reads and writes rows of the prefixed order_return table, which links a customer and an order to
 * a state, a question and add and update dates. Select queries run through the inherited
 * ejecutarConsulta, and writes run through ejecutarComando, each as a single SQL string built by
 * concatenation. Every written value is passed through EscapeSql and quoted, and id_order_return
 * identifies the row in updates and deletes. Insert reports failure as 0, while Update and Delete
 * let exceptions reach the caller. The Directly variants issue the same statements as their plain
 * counterparts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsOrderReturnTable : QueryBD<ps_order_returnDTO>, IAccesoDatos<ps_order_returnDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read on every call to form the table name.
        /// </summary>
        private ISettingsService settingsService;

        public PsOrderReturnTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes first and then single quotes, so a question such as it's broken is
        /// stored as it''s broken inside the literal. Non-string values are converted with
        /// Convert.ToString, which formats numbers and dates by the current culture. A null value
        /// converts to an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_order_returnDTO>> Select()
        {
            List<ps_order_returnDTO> lstOrderReturn = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_return;");
            return lstOrderReturn;
        }
        /// <summary>
        /// Filters on id_order_return with the escaped id as a quoted literal, and returns the
        /// matching rows as a list.
        /// </summary>
        public async Task<List<ps_order_returnDTO>> Select(string strID)
        {
            List<ps_order_returnDTO> lstOrderReturn = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_return WHERE id_order_return = '" + EscapeSql(strID) + "' ;");
            return lstOrderReturn;
        }

        /// <summary>
        /// Writes all six data columns and leaves id_order_return out of the column list. Any
        /// exception is caught and returned as 0; otherwise the int from ejecutarComando is passed
        /// back as is.
        /// </summary>
        public async Task<int> Insert(ps_order_returnDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_return` (`id_customer`,`id_order`,`state`,`question`,`date_add`,`date_upd`) VALUES('" + EscapeSql(instance.Id_customer) + "','" + EscapeSql(instance.Id_order) + "','" + EscapeSql(instance.State) + "','" + EscapeSql(instance.Question) + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Identical SQL to Insert; the constant and tableName arguments are ignored.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_returnDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_return` (`id_customer`,`id_order`,`state`,`question`,`date_add`,`date_upd`) VALUES('" + EscapeSql(instance.Id_customer) + "','" + EscapeSql(instance.Id_order) + "','" + EscapeSql(instance.State) + "','" + EscapeSql(instance.Question) + "','" + EscapeSql(instance.Date_add) + "','" + EscapeSql(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Overwrites every column, including date_add, from the instance, so the caller must pass
        /// a fully populated object. A field left at its default is written as that default's text.
        /// Errors are rethrown unchanged, and the command result is discarded.
        /// </summary>
        public async Task Update(ps_order_returnDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_return` set `id_customer`='" + EscapeSql(instance.Id_customer) + "', `id_order`='" + EscapeSql(instance.Id_order) + "', `state`='" + EscapeSql(instance.State) + "', `question`='" + EscapeSql(instance.Question) + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "'  where `id_order_return`= '" + EscapeSql(instance.Id_order_return) + "';");
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// Identical SQL to Update; constant and tableName are ignored.
        /// </summary>
        public async Task UpdateDirectly(ps_order_returnDTO instance , string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_return` set `id_customer`='" + EscapeSql(instance.Id_customer) + "', `id_order`='" + EscapeSql(instance.Id_order) + "', `state`='" + EscapeSql(instance.State) + "', `question`='" + EscapeSql(instance.Question) + "', `date_add`='" + EscapeSql(instance.Date_add) + "', `date_upd`='" + EscapeSql(instance.Date_upd) + "'  where `id_order_return`= '" + EscapeSql(instance.Id_order_return) + "';");
            }
            catch (Exception)
            {
                throw;
            }
            
        }

        /// <summary>
        /// Appends Id_order_return unquoted and without EscapeSql, so the id is inserted into the
        /// statement as its plain string form, for example = 12.
        /// </summary>
        public async Task Delete(ps_order_returnDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_return` WHERE `id_order_return` = " + instance.Id_order_return);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same statement as Delete; the extra arguments play no part.
        /// </summary>
        public async Task DeleteDirectly(ps_order_returnDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_return` WHERE `id_order_return` = " + instance.Id_order_return);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
