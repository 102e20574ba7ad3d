/*
 * Persists quote lines in the prefixed budget_product table, keyed by id_budget_product. Each line
 * holds id_budget, product and combination ids, a name and description, quantity, eight money or
 * rate columns and date_add. Select(strID) lists every line of one quote by id_budget, while
 * Update and Delete act on a single line by id_budget_product. Before escaping, every comma in the
 * eight decimal fields is replaced with a dot, so values typed with a decimal comma reach MySQL in
 * dot form. Inserts turn any exception, including one from a null money field, into 0; updates and
 * deletes rethrow.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsBudgetProductTable : QueryBD<ps_budget_productDTO>, IAccesoDatos<ps_budget_productDTO>
    {
        /// <summary>
        /// Injected settings, whose strBDPrefix is read again by every method.
        /// </summary>
        private readonly ISettingsService settingsService;

        public PsBudgetProductTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_budget_productDTO>> Select()
        {
            // Lines of all quotes arrive in one list with no ordering. Id_budget on each DTO tells
            // which quote the line belongs to.
            var lstBudgetProduct = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "budget_product;"));
            return lstBudgetProduct;
        }

        public async Task<List<ps_budget_productDTO>> Select(string strID)
        {
            // The parameter is a quote id, not a line id. For an id_budget of 40 with three lines
            // this returns three DTOs, and an id_budget_product passed here is compared against
            // id_budget instead.
            var lstBudgetProduct = await ejecutarConsulta(string.Concat("SELECT * from ", settingsService.strBDPrefix, "budget_product WHERE id_budget = '", SqlValue.Escape(strID), "' ;"));

            return lstBudgetProduct;
        }

        /// <summary>
        /// Returns whatever ejecutarComando reports, or 0 when building or running the command
        /// throws. Each of the eight money strings must be non-null for its Replace call to
        /// succeed.
        /// </summary>
        public async Task<int> Insert(ps_budget_productDTO instance)
        {
            try
            {
                // id_budget_product is not in the column list, so the database fills it. id_budget
                // is written from the DTO and ties the line to its quote.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "budget_product` (`id_budget`,`id_product`,`id_product_attribute`,`product_name_and_description`,`quantity`,`product_price`,`reduction_percent`,`reduction_amount`,`tax_rate`,`unit_price_tax_excl`,`unit_price_tax_incl`,`total_price_tax_excl`,`total_price_tax_incl`,`date_add`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_budget),
                       "','", SqlValue.Escape(instance.Id_product),
                       "','", SqlValue.Escape(instance.Id_product_attribute),
                       "','", SqlValue.Escape(instance.Product_name_and_description),
                       "','", SqlValue.Escape(instance.Quantity),
                       "','", SqlValue.Escape(instance.Product_price.Replace(',', '.')),
                       "','", SqlValue.Escape(instance.Reduction_percent.Replace(',', '.')),
                       "','", SqlValue.Escape(instance.Reduction_amount.Replace(',', '.')),
                       "','", SqlValue.Escape(instance.Tax_rate.Replace(',', '.')),
                       "','", SqlValue.Escape(instance.Unit_price_tax_excl.Replace(',', '.')),
                       "','", SqlValue.Escape(instance.Unit_price_tax_incl.Replace(',', '.')),
                       "','", SqlValue.Escape(instance.Total_price_tax_excl.Replace(',', '.')),
                       "','", SqlValue.Escape(instance.Total_price_tax_incl.Replace(',', '.')),
                       "','", SqlValue.Escape(instance.Date_add),
                       "');"));
                return baseId;
            }
            catch (System.Exception) { return 0; }
        }

        // INSERCION SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task<int> InsertDirectly(ps_budget_productDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds the same INSERT as Insert, comma conversion included, with the same 0 on
                // exception.
                var baseId = await ejecutarComando(string.Concat("INSERT INTO `", settingsService.strBDPrefix, "budget_product` (`id_budget`,`id_product`,`id_product_attribute`,`product_name_and_description`,`quantity`,`product_price`,`reduction_percent`,`reduction_amount`,`tax_rate`,`unit_price_tax_excl`,`unit_price_tax_incl`,`total_price_tax_excl`,`total_price_tax_incl`,`date_add`)",

                                                  " VALUES('", SqlValue.Escape(instance.Id_budget),
                        "','", SqlValue.Escape(instance.Id_product),
                        "','", SqlValue.Escape(instance.Id_product_attribute),
                        "','", SqlValue.Escape(instance.Product_name_and_description),
                        "','", SqlValue.Escape(instance.Quantity),
                        "','", SqlValue.Escape(instance.Product_price.Replace(',', '.')),
                        "','", SqlValue.Escape(instance.Reduction_percent.Replace(',', '.')),
                        "','", SqlValue.Escape(instance.Reduction_amount.Replace(',', '.')),
                        "','", SqlValue.Escape(instance.Tax_rate.Replace(',', '.')),
                        "','", SqlValue.Escape(instance.Unit_price_tax_excl.Replace(',', '.')),
                        "','", SqlValue.Escape(instance.Unit_price_tax_incl.Replace(',', '.')),
                        "','", SqlValue.Escape(instance.Total_price_tax_excl.Replace(',', '.')),
                        "','", SqlValue.Escape(instance.Total_price_tax_incl.Replace(',', '.')),
                        "','", SqlValue.Escape(instance.Date_add),
                        "');"));

                return baseId;
            }
            catch (System.Exception) { return 0; }
        }


        /// <summary>
        /// Matches on id_budget_product and rewrites every column, including id_budget, so this can
        /// move a line to another quote. A null money field throws on Replace, and that
        /// exception reaches the caller.
        /// </summary>
        public async Task Update(ps_budget_productDTO instance)
        {
            // Replace runs while the command text is still being built, so a null field throws
            // before any SQL is sent and no column of the line changes.
            try
            {
                // For example, a Product_price of "12,50" and a Tax_rate of "21,00" are sent as
                // '12.50' and '21.00'. Every comma is replaced, not just the first. Quantity and
                // Date_add skip the swap, so a Quantity of "1,5" is sent as '1,5'.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "budget_product` set `id_budget`='" + SqlValue.Escape(instance.Id_budget) + "', `id_product`='" + SqlValue.Escape(instance.Id_product) + "', `id_product_attribute`='" + SqlValue.Escape(instance.Id_product_attribute) + "', `product_name_and_description`='" + SqlValue.Escape(instance.Product_name_and_description) + "', `quantity`='" + SqlValue.Escape(instance.Quantity) + "', `product_price`='" + SqlValue.Escape(instance.Product_price.Replace(',', '.')) + "', `reduction_percent`='" + SqlValue.Escape(instance.Reduction_percent.Replace(',', '.')) + "', `reduction_amount`='" + SqlValue.Escape(instance.Reduction_amount.Replace(',', '.')) + "', `tax_rate`='" + SqlValue.Escape(instance.Tax_rate.Replace(',', '.')) + "', `unit_price_tax_excl`='" + SqlValue.Escape(instance.Unit_price_tax_excl.Replace(',', '.')) + "', `unit_price_tax_incl`='" + SqlValue.Escape(instance.Unit_price_tax_incl.Replace(',', '.')) + "', `total_price_tax_excl`='" + SqlValue.Escape(instance.Total_price_tax_excl.Replace(',', '.')) + "', `total_price_tax_incl`='" + SqlValue.Escape(instance.Total_price_tax_incl.Replace(',', '.')) + "', `date_add`='" + SqlValue.Escape(instance.Date_add) + "' " +

                " where `id_budget_product`= '" + SqlValue.Escape(instance.Id_budget_product) + "';");
            }
            catch (System.Exception) { throw; }
        }

        // UPDATE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task UpdateDirectly(ps_budget_productDTO instance, string constant, string tableName)
        {
            try
            {
                // Same UPDATE text as Update, including the comma swap and the null behaviour.
                var baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "budget_product` set `id_budget`='" + SqlValue.Escape(instance.Id_budget) + "', `id_product`='" + SqlValue.Escape(instance.Id_product) + "', `id_product_attribute`='" + SqlValue.Escape(instance.Id_product_attribute) + "', `product_name_and_description`='" + SqlValue.Escape(instance.Product_name_and_description) + "', `quantity`='" + SqlValue.Escape(instance.Quantity) + "', `product_price`='" + SqlValue.Escape(instance.Product_price.Replace(',', '.')) + "', `reduction_percent`='" + SqlValue.Escape(instance.Reduction_percent.Replace(',', '.')) + "', `reduction_amount`='" + SqlValue.Escape(instance.Reduction_amount.Replace(',', '.')) + "', `tax_rate`='" + SqlValue.Escape(instance.Tax_rate.Replace(',', '.')) + "', `unit_price_tax_excl`='" + SqlValue.Escape(instance.Unit_price_tax_excl.Replace(',', '.')) + "', `unit_price_tax_incl`='" + SqlValue.Escape(instance.Unit_price_tax_incl.Replace(',', '.')) + "', `total_price_tax_excl`='" + SqlValue.Escape(instance.Total_price_tax_excl.Replace(',', '.')) + "', `total_price_tax_incl`='" + SqlValue.Escape(instance.Total_price_tax_incl.Replace(',', '.')) + "', `date_add`='" + SqlValue.Escape(instance.Date_add) + "' " +

                " where `id_budget_product`= '" + SqlValue.Escape(instance.Id_budget_product) + "';");
            }
            catch (System.Exception) { throw; }
        }


        /// <summary>
        /// Removes a single line by id_budget_product. Other lines of the same quote stay. Errors
        /// reach the caller.
        /// </summary>
        public async Task Delete(ps_budget_productDTO instance)
        {
            try
            {
                // Only Id_budget_product is read from the instance, so a DTO with just that field
                // set is enough for this call.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "budget_product` WHERE `id_budget_product` = '" + SqlValue.Escape(instance.Id_budget_product) + "'");
            }
            catch (System.Exception) { throw; }
        }

        // DELETE SIN NECESIDAD DEL USO DE CONSTANTES
        public async Task DeleteDirectly(ps_budget_productDTO instance, string constant, string tableName)
        {
            try
            {
                // Same single-line DELETE as Delete.
                var baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "budget_product` WHERE `id_budget_product` = '" + SqlValue.Escape(instance.Id_budget_product) + "'");
            }
            catch (System.Exception) { throw; }
        }

    }
}
