/*
 * Reads and writes rows of the prefixed product_comment_criterion_lang table, where each row pairs
 * a criterion id and a language id with a name. Every method builds one SQL string from
 * settingsService.strBDPrefix, the table name and the escaped field values. It hands reads to the
 * inherited ejecutarConsulta and writes to ejecutarComando. Rows are addressed by the pair
 * id_product_comment_criterion and id_lang, so updates and deletes need both set on the instance.
 * Insert failures come back as 0, while update and delete failures reach the caller.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductCommentCriterionLangTable : QueryBD<ps_product_comment_criterion_langDTO>, IAccesoDatos<ps_product_comment_criterion_langDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read again each time a statement is built; with a prefix
        /// of ps_ the table becomes ps_product_comment_criterion_lang.
        /// </summary>
        private ISettingsService settingsService;
        public PsProductCommentCriterionLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Doubles backslashes and single quotes so a value stays inside its quoted literal, for
        /// example O'Brien becomes O''Brien and a\b becomes a\\b. Non-strings are turned to text
        /// with ToString first. Null stays null, which C# string concatenation renders as nothing,
        /// giving an empty literal ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        public async Task<List<ps_product_comment_criterion_langDTO>> Select()
        {
            List<ps_product_comment_criterion_langDTO> lstProductCommentCriterionLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_criterion_lang;");
            return lstProductCommentCriterionLang;
        }
        /// <summary>
        /// Filters on id_product_comment_criterion only, so the list holds one row for each
        /// language that criterion has a name in.
        /// </summary>
        public async Task<List<ps_product_comment_criterion_langDTO>> Select(string strID)
        {
            List<ps_product_comment_criterion_langDTO> lstProductCommentCriterionLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_criterion_lang WHERE id_product_comment_criterion = '" + EscapeSql(strID) + "' ;");
            return lstProductCommentCriterionLang;
        }
        /// <summary>
        /// Returns whatever integer ejecutarComando yields for the insert. Any exception is
        /// swallowed and reported as 0, so a caller cannot tell a failure from a command that
        /// itself yields 0.
        /// </summary>
        public async Task<int> Insert(ps_product_comment_criterion_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_criterion_lang` (`id_product_comment_criterion`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_product_comment_criterion) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Sends the same INSERT as Insert and likewise turns any exception into 0.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_comment_criterion_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_criterion_lang` (`id_product_comment_criterion`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_product_comment_criterion) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Because id_lang is set to the same value it is matched on, only name actually changes,
        /// and the language of a row cannot be moved through this method. Exceptions are rethrown
        /// unchanged.
        /// </summary>
        public async Task Update(ps_product_comment_criterion_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_criterion_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_product_comment_criterion`= '" + EscapeSql(instance.Id_product_comment_criterion) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Same statement and error handling as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_product_comment_criterion_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_criterion_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_product_comment_criterion`= '" + EscapeSql(instance.Id_product_comment_criterion) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Removes the single row matching both the criterion id and the language id taken from the
        /// instance; exceptions reach the caller.
        /// </summary>
        public async Task Delete(ps_product_comment_criterion_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_criterion_lang` WHERE `id_product_comment_criterion` = " + instance.Id_product_comment_criterion + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_product_comment_criterion_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_criterion_lang` WHERE `id_product_comment_criterion` = " + instance.Id_product_comment_criterion + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch
            { throw; }
        }
    }
}
