/*
 * Maintains the prefixed product_comment_criterion_product table, which links products to comment
 * criteria through the pair id_product and id_product_comment_criterion. Each method assembles one
 * SQL statement from settingsService.strBDPrefix, the table name and the instance's values. It
 * runs reads through the inherited ejecutarConsulta and writes through ejecutarComando. Values in
 * reads, inserts and updates pass through SqlText.Escape before being wrapped in single quotes.
 * Inserts report any failure as 0, while updates and deletes let exceptions propagate.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductCommentCriterionProductTable : QueryBD<ps_product_comment_criterion_productDTO>, IAccesoDatos<ps_product_comment_criterion_productDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, which is prepended to the table name in every statement built
        /// below.
        /// </summary>
        private ISettingsService settingsService;
        public PsProductCommentCriterionProductTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Returns every link row, with no filter.
        /// </summary>
        public async Task<List<ps_product_comment_criterion_productDTO>> Select()
        {
            List<ps_product_comment_criterion_productDTO> lstProductCommentCriterionProduct = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_criterion_product;");
            return lstProductCommentCriterionProduct;
        }
        /// <summary>
        /// Despite the parameter name, this filters on id_product, so it lists every criterion
        /// linked to one product.
        /// </summary>
        public async Task<List<ps_product_comment_criterion_productDTO>> Select(string strID)
        {
            List<ps_product_comment_criterion_productDTO> lstProductCommentCriterionProduct = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_comment_criterion_product WHERE id_product = '" + SqlText.Escape(strID) + "' ;");
            return lstProductCommentCriterionProduct;
        }
        /// <summary>
        /// Passes back the integer from ejecutarComando. Any exception becomes 0, which callers
        /// must treat as a possible failure.
        /// </summary>
        public async Task<int> Insert(ps_product_comment_criterion_productDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_criterion_product` (`id_product`,`id_product_comment_criterion`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_product_comment_criterion) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Issues the same INSERT as Insert, under the same 0-on-failure rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_comment_criterion_productDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_comment_criterion_product` (`id_product`,`id_product_comment_criterion`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_product_comment_criterion) + "');");
                return baseId;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Locates the row by both id_product and id_product_comment_criterion from the instance;
        /// exceptions are rethrown to the caller.
        /// </summary>
        public async Task Update(ps_product_comment_criterion_productDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_criterion_product` set `id_product_comment_criterion`='" + SqlText.Escape(instance.Id_product_comment_criterion) + "'  where `id_product`= '" + SqlText.Escape(instance.Id_product) + "' AND `id_product_comment_criterion`= '" + SqlText.Escape(instance.Id_product_comment_criterion) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Same statement and error handling as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_product_comment_criterion_productDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_comment_criterion_product` set `id_product_comment_criterion`='" + SqlText.Escape(instance.Id_product_comment_criterion) + "'  where `id_product`= '" + SqlText.Escape(instance.Id_product) + "' AND `id_product_comment_criterion`= '" + SqlText.Escape(instance.Id_product_comment_criterion) + "';");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Removes the link matching both ids on the instance, so both must be set; exceptions
        /// propagate.
        /// </summary>
        public async Task Delete(ps_product_comment_criterion_productDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_criterion_product` WHERE `id_product_comment_criterion` = " + instance.Id_product_comment_criterion + " AND `id_product`= " + instance.Id_product + ";");
            }
            catch
            { throw; }
        }
        /// <summary>
        /// Sends the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_product_comment_criterion_productDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_comment_criterion_product` WHERE `id_product_comment_criterion` = " + instance.Id_product_comment_criterion + " AND `id_product`= " + instance.Id_product + ";");
            }
            catch
            { throw; }
        }
    }
}
