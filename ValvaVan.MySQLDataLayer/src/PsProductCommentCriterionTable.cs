/*
 * Reads and writes the prefixed product_comment_criterion table, which has one row per criterion
 * keyed by id_product_comment_criterion and carries a type id and an active column. Statements are
 * built as strings from settingsService.strBDPrefix, the table name and values escaped by
 * EscapeSql. They are executed by the inherited ejecutarConsulta or ejecutarComando. Insert leaves
 * id_product_comment_criterion out of its column list, so the key is left to the database. Update
 * and Delete locate the row by that key on the instance.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductCommentCriterionTable : QueryBD<ps_product_comment_criterionDTO>, IAccesoDatos<ps_product_comment_criterionDTO>
    {
        private ISettingsService settingsService;
        public PsProductCommentCriterionTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Doubles backslashes and single quotes, so it's becomes it''s. A null value ends up as an
        /// empty quoted literal once concatenated.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        public async Task<List<ps_product_comment_criterionDTO>> Select()
        {
            List<ps_product_comment_criterionDTO> lstProductCommentCriterion = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_criterion;");
            return lstProductCommentCriterion;
        }
        /// <summary>
        /// Matches on the criterion key. The result is a list, and it is empty when no row has that
        /// id.
        /// </summary>
        public async Task<List<ps_product_comment_criterionDTO>> Select(string strID)
        {
            List<ps_product_comment_criterionDTO> lstProductCommentCriterion = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_criterion WHERE id_product_comment_criterion = '" + EscapeSql(strID) + "' ;");
            return lstProductCommentCriterion;
        }
        /// <summary>
        /// Sends only the type and active columns. Returns the integer from ejecutarComando, and
        /// any exception yields 0.
        /// </summary>
        public async Task<int> Insert(ps_product_comment_criterionDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_criterion` (`id_product_comment_criterion_type`,`active`) VALUES('" + EscapeSql(instance.Id_product_comment_criterion_type) + "','" + EscapeSql(instance.Active) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same INSERT and the same 0-on-failure rule as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_comment_criterionDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_criterion` (`id_product_comment_criterion_type`,`active`) VALUES('" + EscapeSql(instance.Id_product_comment_criterion_type) + "','" + EscapeSql(instance.Active) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Overwrites both the type and active columns of the row whose key equals
        /// Id_product_comment_criterion; exceptions propagate.
        /// </summary>
        public async Task Update(ps_product_comment_criterionDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_criterion` set `id_product_comment_criterion_type`='" + EscapeSql(instance.Id_product_comment_criterion_type) + "', `active`='" + EscapeSql(instance.Active) + "'  where `id_product_comment_criterion`= '" + EscapeSql(instance.Id_product_comment_criterion) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Same statement and error handling as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_product_comment_criterionDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_criterion` set `id_product_comment_criterion_type`='" + EscapeSql(instance.Id_product_comment_criterion_type) + "', `active`='" + EscapeSql(instance.Active) + "'  where `id_product_comment_criterion`= '" + EscapeSql(instance.Id_product_comment_criterion) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Removes the one row whose key matches the instance; exceptions reach the caller.
        /// </summary>
        public async Task Delete(ps_product_comment_criterionDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_criterion` WHERE `id_product_comment_criterion` = " + instance.Id_product_comment_criterion);
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_product_comment_criterionDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_criterion` WHERE `id_product_comment_criterion` = " + instance.Id_product_comment_criterion);
            }
            catch
            { throw; }
        }
    }
}
