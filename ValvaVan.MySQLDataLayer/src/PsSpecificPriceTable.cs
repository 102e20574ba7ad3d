/*
 * Persists specific_price rows as ps_specific_price_priceDTO objects. Each row ties a price, a
 * reduction and a date range to an optional rule, cart, product, shop, shop group, currency,
 * country, group, customer and product attribute. Methods build SQL strings, escape every quoted
 * value with Escape, prefix the table name from settings, and pass the text to QueryBD's
 * ejecutarConsulta or ejecutarComando. The INSERT and the UPDATE cover the same sixteen columns,
 * in the same order. Inserts report any failure as 0; updates and deletes rethrow.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Plain and Directly methods emit identical statements, so a change to one has to be mirrored
    /// in the other.
    /// </summary>
    public class PsSpecificPriceTable : QueryBD<ps_specific_priceDTO>, IAccesoDatos<ps_specific_priceDTO>
    {
		/// <summary>
		/// Provides strBDPrefix, read each time a statement is built.
		/// </summary>
		private ISettingsService settingsService;
		
        public PsSpecificPriceTable(ISettingsService settingsService)
        {
			this.settingsService = settingsService;
		}

        /// <summary>
        /// Null maps to '', backslashes are doubled, and quotes are doubled, so a null Id_cart is
        /// written as the empty literal '' rather than NULL. ToString formatting applies to every
        /// type, including Price, Reduction, From and To, which follow the current culture.
        /// </summary>
        private static string Escape(object value)
        {
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Loads every specific price row from the prefixed table without filtering.
        /// </summary>
        public async Task<List<ps_specific_priceDTO>> Select()
        {
            List<ps_specific_priceDTO> lstSpecificPrice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "specific_price;");

            return lstSpecificPrice;
        }

        /// <summary>
        /// Returns, as a list, all rows whose id_specific_price equals the escaped id compared as a
        /// string.
        /// </summary>
        public async Task<List<ps_specific_priceDTO>> Select(string strID)
        {
            List<ps_specific_priceDTO> lstSpecificPrice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "specific_price WHERE id_specific_price = '" + Escape(strID) + "' ;");

            return lstSpecificPrice;
        }


        /// <summary>
        /// The sixteen column names and the sixteen values must stay in matching positions. For
        /// example, id_shop_group is fifth in both lists, and moving it in only one list would
        /// store shop-group data in another column. from and to are backquoted because they are
        /// MySQL keywords. Any exception is swallowed and 0 is returned.
        /// </summary>
        public async Task<int> Insert(ps_specific_priceDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "specific_price` (`id_specific_price_rule`,`id_cart`,`id_product`,`id_shop`,`id_shop_group`,`id_currency`,`id_country`,`id_group`,`id_customer`,`id_product_attribute`,`price`,`from_quantity`,`reduction`,`reduction_type`,`from`,`to`) VALUES('" + Escape(instance.Id_specific_price_rule) + "','" + Escape(instance.Id_cart) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Id_country) + "','" + Escape(instance.Id_group) + "','" + Escape(instance.Id_customer) + "','" + Escape(instance.Id_product_attribute) + "','" + Escape(instance.Price) + "','" + Escape(instance.From_quantity) + "','" + Escape(instance.Reduction) + "','" + Escape(instance.Reduction_type) + "','" + Escape(instance.From) + "','" + Escape(instance.To) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Sends the same sixteen-column INSERT as Insert and returns 0 on any exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_specific_priceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "specific_price` (`id_specific_price_rule`,`id_cart`,`id_product`,`id_shop`,`id_shop_group`,`id_currency`,`id_country`,`id_group`,`id_customer`,`id_product_attribute`,`price`,`from_quantity`,`reduction`,`reduction_type`,`from`,`to`) VALUES('" + Escape(instance.Id_specific_price_rule) + "','" + Escape(instance.Id_cart) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Id_shop) + "','" + Escape(instance.Id_shop_group) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Id_country) + "','" + Escape(instance.Id_group) + "','" + Escape(instance.Id_customer) + "','" + Escape(instance.Id_product_attribute) + "','" + Escape(instance.Price) + "','" + Escape(instance.From_quantity) + "','" + Escape(instance.Reduction) + "','" + Escape(instance.Reduction_type) + "','" + Escape(instance.From) + "','" + Escape(instance.To) + "');");

                return baseId;
            }
            catch (System.Exception)
            {
				return 0;
            }
        }

        /// <summary>
        /// Replaces all sixteen data columns of the row whose id_specific_price matches. Any DTO
        /// property left null becomes '' in that column, so callers pass a fully populated
        /// instance. Exceptions are rethrown.
        /// </summary>
        public async Task Update(ps_specific_priceDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "specific_price` set `id_specific_price_rule`='" + Escape(instance.Id_specific_price_rule) + "', `id_cart`='" + Escape(instance.Id_cart) + "', `id_product`='" + Escape(instance.Id_product) + "', `id_shop`='" + Escape(instance.Id_shop) + "', `id_shop_group`='" + Escape(instance.Id_shop_group) + "', `id_currency`='" + Escape(instance.Id_currency) + "', `id_country`='" + Escape(instance.Id_country) + "', `id_group`='" + Escape(instance.Id_group) + "', `id_customer`='" + Escape(instance.Id_customer) + "', `id_product_attribute`='" + Escape(instance.Id_product_attribute) + "', `price`='" + Escape(instance.Price) + "', `from_quantity`='" + Escape(instance.From_quantity) + "', `reduction`='" + Escape(instance.Reduction) + "', `reduction_type`='" + Escape(instance.Reduction_type) + "', `from`='" + Escape(instance.From) + "', `to`='" + Escape(instance.To) + "'  where `id_specific_price`= '" + Escape(instance.Id_specific_price) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same UPDATE as Update, with errors rethrown.
        /// </summary>
        public async Task UpdateDirectly(ps_specific_priceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "specific_price` set `id_specific_price_rule`='" + Escape(instance.Id_specific_price_rule) + "', `id_cart`='" + Escape(instance.Id_cart) + "', `id_product`='" + Escape(instance.Id_product) + "', `id_shop`='" + Escape(instance.Id_shop) + "', `id_shop_group`='" + Escape(instance.Id_shop_group) + "', `id_currency`='" + Escape(instance.Id_currency) + "', `id_country`='" + Escape(instance.Id_country) + "', `id_group`='" + Escape(instance.Id_group) + "', `id_customer`='" + Escape(instance.Id_customer) + "', `id_product_attribute`='" + Escape(instance.Id_product_attribute) + "', `price`='" + Escape(instance.Price) + "', `from_quantity`='" + Escape(instance.From_quantity) + "', `reduction`='" + Escape(instance.Reduction) + "', `reduction_type`='" + Escape(instance.Reduction_type) + "', `from`='" + Escape(instance.From) + "', `to`='" + Escape(instance.To) + "'  where `id_specific_price`= '" + Escape(instance.Id_specific_price) + "';");
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Id_specific_price is appended unquoted, so MySQL treats it as a number; exceptions reach
        /// the caller.
        /// </summary>
        public async Task Delete(ps_specific_priceDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "specific_price` WHERE `id_specific_price` = " + instance.Id_specific_price);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_specific_priceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "specific_price` WHERE `id_specific_price` = " + instance.Id_specific_price);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
