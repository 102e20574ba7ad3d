/*
 * Keeps per-customer usefulness votes on product comments in the prefixed
 * product_comment_usefulness table, keyed by id_product_comment and id_customer with a usefulness
 * value. Statements are concatenated from settingsService.strBDPrefix, the table name and
 * EscapeSql-processed values. They run through the inherited ejecutarConsulta for reads and
 * ejecutarComando for writes. Select can return all votes or the votes on one comment. Inserts map
 * any exception to 0, while updates and deletes address one customer's vote by both ids and
 * rethrow failures.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductCommentUsefulnessTable : QueryBD<ps_product_comment_usefulnessDTO>, IAccesoDatos<ps_product_comment_usefulnessDTO>
    {
        private ISettingsService settingsService;
        public PsProductCommentUsefulnessTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Doubles backslashes and single quotes after ToString, and null turns into an empty
        /// literal once concatenated.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        public async Task<List<ps_product_comment_usefulnessDTO>> Select()
        {
            List<ps_product_comment_usefulnessDTO> lstProductCommentUsefulness = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_usefulness;");
            return lstProductCommentUsefulness;
        }
        /// <summary>
        /// Filters on id_product_comment, giving one row per customer who voted on that comment.
        /// </summary>
        public async Task<List<ps_product_comment_usefulnessDTO>> Select(string strID)
        {
            List<ps_product_comment_usefulnessDTO> lstProductCommentUsefulness = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_usefulness WHERE id_product_comment = '" + EscapeSql(strID) + "' ;");
            return lstProductCommentUsefulness;
        }
        /// <summary>
        /// Returns the integer from ejecutarComando. An exception, such as a repeated vote rejected
        /// by the table, comes back as 0.
        /// </summary>
        public async Task<int> Insert(ps_product_comment_usefulnessDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_usefulness` (`id_product_comment`,`id_customer`,`usefulness`) VALUES('" + EscapeSql(instance.Id_product_comment) + "','" + EscapeSql(instance.Id_customer) + "','" + EscapeSql(instance.Usefulness) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same INSERT and 0-on-failure rule as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_comment_usefulnessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_usefulness` (`id_product_comment`,`id_customer`,`usefulness`) VALUES('" + EscapeSql(instance.Id_product_comment) + "','" + EscapeSql(instance.Id_customer) + "','" + EscapeSql(instance.Usefulness) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// id_customer is set to the value it is matched on, so only usefulness actually changes
        /// for that customer's vote on that comment. Exceptions propagate.
        /// </summary>
        public async Task Update(ps_product_comment_usefulnessDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_usefulness` set `id_customer`='" + EscapeSql(instance.Id_customer) + "', `usefulness`='" + EscapeSql(instance.Usefulness) + "'  where `id_product_comment`= '" + EscapeSql(instance.Id_product_comment) + "' AND `id_customer`= '" + EscapeSql(instance.Id_customer) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Same statement and error handling as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_product_comment_usefulnessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_usefulness` set `id_customer`='" + EscapeSql(instance.Id_customer) + "', `usefulness`='" + EscapeSql(instance.Usefulness) + "'  where `id_product_comment`= '" + EscapeSql(instance.Id_product_comment) + "' AND `id_customer`= '" + EscapeSql(instance.Id_customer) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Removes one customer's vote on one comment; both ids must be set on the instance, and
        /// exceptions reach the caller.
        /// </summary>
        public async Task Delete(ps_product_comment_usefulnessDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_usefulness` WHERE `id_product_comment` = " + instance.Id_product_comment + " AND `id_customer`= " + instance.Id_customer + ";");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_product_comment_usefulnessDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_usefulness` WHERE `id_product_comment` = " + instance.Id_product_comment + " AND `id_customer`= " + instance.Id_customer + ";");
            }
            catch
            { throw; }
        }
    }
}
