/*
 * Stores per-criterion grades for product comments in the prefixed product_comment_grade table. A
 * row there is identified by id_product_comment together with id_product_comment_criterion and
 * carries a grade. Each method joins settingsService.strBDPrefix, the table name and
 * EscapeSql-processed values into one SQL string and runs it through the inherited
 * ejecutarConsulta or ejecutarComando. Reads fetch all rows or all grades of one comment, and
 * writes need both ids on the instance. Inserts report failure as 0, while updates and deletes
 * rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductCommentGradeTable : QueryBD<ps_product_comment_gradeDTO>, IAccesoDatos<ps_product_comment_gradeDTO>
    {
        private ISettingsService settingsService;
        public PsProductCommentGradeTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Values reach the SQL through ToString, so a numeric grade of 4 is written as '4'.
        /// Strings get their backslashes and single quotes doubled, and null ends up as an empty
        /// literal.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        public async Task<List<ps_product_comment_gradeDTO>> Select()
        {
            List<ps_product_comment_gradeDTO> lstProductCommentGrade = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_grade;");
            return lstProductCommentGrade;
        }
        /// <summary>
        /// Filters on id_product_comment, returning one row for each criterion graded on that
        /// comment.
        /// </summary>
        public async Task<List<ps_product_comment_gradeDTO>> Select(string strID)
        {
            List<ps_product_comment_gradeDTO> lstProductCommentGrade = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_grade WHERE id_product_comment = '" + EscapeSql(strID) + "' ;");
            return lstProductCommentGrade;
        }
        /// <summary>
        /// Returns the integer from ejecutarComando, or 0 if anything throws, so 0 must be read as
        /// a possible failure.
        /// </summary>
        public async Task<int> Insert(ps_product_comment_gradeDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_grade` (`id_product_comment`,`id_product_comment_criterion`,`grade`) VALUES('" + EscapeSql(instance.Id_product_comment) + "','" + EscapeSql(instance.Id_product_comment_criterion) + "','" + EscapeSql(instance.Grade) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Same INSERT and error handling as Insert.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_comment_gradeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_grade` (`id_product_comment`,`id_product_comment_criterion`,`grade`) VALUES('" + EscapeSql(instance.Id_product_comment) + "','" + EscapeSql(instance.Id_product_comment_criterion) + "','" + EscapeSql(instance.Grade) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// The criterion column is set to the value it is matched on, so only grade actually
        /// changes for the row of that comment and criterion. Exceptions propagate.
        /// </summary>
        public async Task Update(ps_product_comment_gradeDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_grade` set `id_product_comment_criterion`='" + EscapeSql(instance.Id_product_comment_criterion) + "', `grade`='" + EscapeSql(instance.Grade) + "'  where `id_product_comment`= '" + EscapeSql(instance.Id_product_comment) + "' AND `id_product_comment_criterion`= '" + EscapeSql(instance.Id_product_comment_criterion) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Same statement and error handling as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_product_comment_gradeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_grade` set `id_product_comment_criterion`='" + EscapeSql(instance.Id_product_comment_criterion) + "', `grade`='" + EscapeSql(instance.Grade) + "'  where `id_product_comment`= '" + EscapeSql(instance.Id_product_comment) + "' AND `id_product_comment_criterion`= '" + EscapeSql(instance.Id_product_comment_criterion) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Deletes the single grade matching both the criterion id and the comment id on the
        /// instance; exceptions reach the caller.
        /// </summary>
        public async Task Delete(ps_product_comment_gradeDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_grade` WHERE `id_product_comment_criterion` = " + instance.Id_product_comment_criterion + " AND `id_product_comment`= " + instance.Id_product_comment + ";");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_product_comment_gradeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_grade` WHERE `id_product_comment_criterion` = " + instance.Id_product_comment_criterion + " AND `id_product_comment`= " + instance.Id_product_comment + ";");
            }
            catch
            { throw; }
        }
    }
}
