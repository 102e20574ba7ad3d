/*
 * Persists product comments in the prefixed product_comment table, one row per comment keyed by
 * id_product_comment. Each row holds product, customer and guest ids, title, content, author name,
 * grade, the validate and deleted columns and date_add. SQL text is built by joining
 * settingsService.strBDPrefix, the table name and EscapeSql-processed values, then executed by the
 * inherited ejecutarConsulta or ejecutarComando. Insert omits the key so the database assigns it,
 * Update rewrites every other column of the row with that key, and Delete removes that row. The
 * grade, report and usefulness tables filter on this same id.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductCommentTable : QueryBD<ps_product_commentDTO>, IAccesoDatos<ps_product_commentDTO>
    {
        private ISettingsService settingsService;
        public PsProductCommentTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Free text in title and content is the main user of this escaping: Don't becomes Don''t,
        /// so the apostrophe no longer ends the quoted literal. Null values become empty literals.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
        public async Task<List<ps_product_commentDTO>> Select()
        {
            List<ps_product_commentDTO> lstProductComment = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment;");
            return lstProductComment;
        }
        /// <summary>
        /// Matches on the comment key and returns an empty list when no comment has that id.
        /// </summary>
        public async Task<List<ps_product_commentDTO>> Select(string strID)
        {
            List<ps_product_commentDTO> lstProductComment = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment WHERE id_product_comment = '" + EscapeSql(strID) + "' ;");
            return lstProductComment;
        }
        /// <summary>
        /// Sends all ten non-key columns and leaves id_product_comment to the database. Returns the
        /// integer from ejecutarComando, or 0 on any exception.
        /// </summary>
        public async Task<int> Insert(ps_product_commentDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment` (`id_product`,`id_customer`,`id_guest`,`title`,`content`,`customer_name`,`grade`,`validate`,`deleted`,`date_add`) VALUES('" + EscapeSql(instance.Id_product) + "','" + EscapeSql(instance.Id_customer) + "','" + EscapeSql(instance.Id_guest) + "','" + EscapeSql(instance.Title) + "','" + EscapeSql(instance.Content) + "','" + EscapeSql(instance.Customer_name) + "','" + EscapeSql(instance.Grade) + "','" + EscapeSql(instance.Validate) + "','" + EscapeSql(instance.Deleted) + "','" + EscapeSql(instance.Date_add) + "');");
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
        public async Task<int> InsertDirectly(ps_product_commentDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment` (`id_product`,`id_customer`,`id_guest`,`title`,`content`,`customer_name`,`grade`,`validate`,`deleted`,`date_add`) VALUES('" + EscapeSql(instance.Id_product) + "','" + EscapeSql(instance.Id_customer) + "','" + EscapeSql(instance.Id_guest) + "','" + EscapeSql(instance.Title) + "','" + EscapeSql(instance.Content) + "','" + EscapeSql(instance.Customer_name) + "','" + EscapeSql(instance.Grade) + "','" + EscapeSql(instance.Validate) + "','" + EscapeSql(instance.Deleted) + "','" + EscapeSql(instance.Date_add) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Rewrites all ten non-key columns, so null fields on the instance are written as empty
        /// literals rather than left as they were. Exceptions propagate.
        /// </summary>
        public async Task Update(ps_product_commentDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment` set `id_product`='" + EscapeSql(instance.Id_product) + "', `id_customer`='" + EscapeSql(instance.Id_customer) + "', `id_guest`='" + EscapeSql(instance.Id_guest) + "', `title`='" + EscapeSql(instance.Title) + "', `content`='" + EscapeSql(instance.Content) + "', `customer_name`='" + EscapeSql(instance.Customer_name) + "', `grade`='" + EscapeSql(instance.Grade) + "', `validate`='" + EscapeSql(instance.Validate) + "', `deleted`='" + EscapeSql(instance.Deleted) + "', `date_add`='" + EscapeSql(instance.Date_add) + "'  where `id_product_comment`= '" + EscapeSql(instance.Id_product_comment) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Same statement and error handling as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_product_commentDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment` set `id_product`='" + EscapeSql(instance.Id_product) + "', `id_customer`='" + EscapeSql(instance.Id_customer) + "', `id_guest`='" + EscapeSql(instance.Id_guest) + "', `title`='" + EscapeSql(instance.Title) + "', `content`='" + EscapeSql(instance.Content) + "', `customer_name`='" + EscapeSql(instance.Customer_name) + "', `grade`='" + EscapeSql(instance.Grade) + "', `validate`='" + EscapeSql(instance.Validate) + "', `deleted`='" + EscapeSql(instance.Deleted) + "', `date_add`='" + EscapeSql(instance.Date_add) + "'  where `id_product_comment`= '" + EscapeSql(instance.Id_product_comment) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Removes the comment with the instance's key. Rows in the grade, report and usefulness
        /// tables that carry this id are not touched here.
        /// </summary>
        public async Task Delete(ps_product_commentDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment` WHERE `id_product_comment` = " + instance.Id_product_comment);
            }
            catch
            { throw; }
        }
        public async Task DeleteDirectly(ps_product_commentDTO instance, string constant, string tableName)
        {
        }
    }
}
