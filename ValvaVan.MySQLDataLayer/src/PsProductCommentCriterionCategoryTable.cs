/*
 * Handles the prefixed product_comment_criterion_category table, whose rows tie an
 * id_product_comment_criterion to an id_category, by assembling SQL text and running it through
 * the helpers inherited from QueryBD. Each statement reads its table prefix from the settings
 * service when it is built, and each value goes through EscapeValue inside single quotes. Selects
 * return DTO lists, inserts return the command result or 0 on any exception, and updates and
 * deletes rethrow. Every *Directly method emits the same SQL as the plain method of the same kind.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// ejecutarConsulta and ejecutarComando come from QueryBD&lt;T&gt;. This class only builds the
    /// SQL they run and exposes it through IAccesoDatos&lt;T&gt;.
    /// </summary>
    public class PsProductCommentCriterionCategoryTable : QueryBD<ps_product_comment_criterion_categoryDTO>, IAccesoDatos<ps_product_comment_criterion_categoryDTO>
    {
        /// <summary>
        /// Kept from the constructor. It is used only to read strBDPrefix, which is done on each
        /// call.
        /// </summary>
        private ISettingsService settingsService;

        public PsProductCommentCriterionCategoryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Produces text to go between single quotes. Null becomes empty and is not written as
        /// NULL, other values use ToString(), and then every backslash and every single quote is
        /// doubled.
        /// </summary>
        private static string EscapeValue(object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            // Doubling both characters keeps the value inside its quotes. For example, 7' becomes
            // 7'' and x\ becomes x\\, so neither one ends the literal.
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_product_comment_criterion_categoryDTO>> Select()
        {
            // Returns all criterion-to-category links. With a prefix of ps_, the table read is
            // ps_product_comment_criterion_category.
            List<ps_product_comment_criterion_categoryDTO> lstProductCommentCriterionCategory = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_comment_criterion_category;");

            return lstProductCommentCriterionCategory;

        }

        public async Task<List<ps_product_comment_criterion_categoryDTO>> Select(string strID)
        {
            // Matches on id_product_comment_criterion only, returning one row for each category
            // tied to that criterion. strID is escaped first.
            List<ps_product_comment_criterion_categoryDTO> lstProductCommentCriterionCategory = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_comment_criterion_category WHERE id_product_comment_criterion = '" + EscapeValue(strID) + "' ;");
            return lstProductCommentCriterionCategory;
        }

        /// <summary>
        /// Adds one criterion-to-category link and returns ejecutarComando's integer. Any exception
        /// is caught and turned into a return of 0.
        /// </summary>
        public async Task<int> Insert(ps_product_comment_criterion_categoryDTO instance)
        {
            {

                try
                {


                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_comment_criterion_category` (`id_product_comment_criterion`,`id_category`) VALUES('" + EscapeValue(instance.Id_product_comment_criterion) + "','" + EscapeValue(instance.Id_category) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        /// <summary>
        /// Identical INSERT to Insert, with the same return of 0 on any exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_comment_criterion_categoryDTO instance, string constant, string tableName)
        {
            {

                try
                {


                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_comment_criterion_category` (`id_product_comment_criterion`,`id_category`) VALUES('" + EscapeValue(instance.Id_product_comment_criterion) + "','" + EscapeValue(instance.Id_category) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        public async Task Update(ps_product_comment_criterion_categoryDTO instance)
        {
            try
            {

                // Keyed on the criterion id and id_category, so only that one link is touched. Errors
                // reach the caller.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_comment_criterion_category` set `id_category`='" + EscapeValue(instance.Id_category) + "'  where `id_product_comment_criterion`= '" + EscapeValue(instance.Id_product_comment_criterion) + "' AND `id_category`= '" + EscapeValue(instance.Id_category) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, so update failures reach the caller even though insert
                // failures come back as 0.
                throw;
            }
        }

        /// <summary>
        /// Runs the same UPDATE as Update and rethrows the same way.
        /// </summary>
        public async Task UpdateDirectly(ps_product_comment_criterion_categoryDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_comment_criterion_category` set `id_category`='" + EscapeValue(instance.Id_category) + "'  where `id_product_comment_criterion`= '" + EscapeValue(instance.Id_product_comment_criterion) + "' AND `id_category`= '" + EscapeValue(instance.Id_category) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the link only when both the criterion id and id_category match. The criterion's
        /// other categories are left in place. Failures are rethrown.
        /// </summary>
        public async Task Delete(ps_product_comment_criterion_categoryDTO instance)
        {


            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_comment_criterion_category` WHERE `id_product_comment_criterion` = '" + EscapeValue(instance.Id_product_comment_criterion) + "' AND `id_category`= '" + EscapeValue(instance.Id_category) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same two-key DELETE as Delete, rethrowing on failure.
        /// </summary>
        public async Task DeleteDirectly(ps_product_comment_criterion_categoryDTO instance, string constant, string tableName)
        {


            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_comment_criterion_category` WHERE `id_product_comment_criterion` = '" + EscapeValue(instance.Id_product_comment_criterion) + "' AND `id_category`= '" + EscapeValue(instance.Id_category) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
