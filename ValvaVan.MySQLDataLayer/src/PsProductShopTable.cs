/*
 * Reads and writes rows of the product_shop table, whose full name is the configured prefix
 * followed by product_shop. Every method builds one SQL string by concatenation and hands it to an
 * inherited QueryBD method: ejecutarConsulta for reads, ejecutarComando for writes. The prefix is
 * read from the injected settings service on each call. Updates find a row by the pair of
 * id_product and id_shop, but deletes match on five columns. Inserts turn any exception into a
 * return value of 0, while updates and deletes pass exceptions on to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// The generic argument to QueryBD and IAccesoDatos ties every list returned by
    /// ejecutarConsulta to ps_product_shopDTO. Every method here reads that DTO's properties by
    /// name.
    /// </summary>
    public class PsProductShopTable : QueryBD<ps_product_shopDTO>, IAccesoDatos<ps_product_shopDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix for every statement. It is read on each call rather than copied
        /// into the object, so each statement uses the prefix the service returns at that moment.
        /// </summary>
        private ISettingsService settingsService;

        /// <summary>
        /// The service is stored without a null check. A null here only fails later, on the first
        /// call that reads strBDPrefix while building its statement.
        /// </summary>
        public PsProductShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
          
        /// <summary>
        /// Returns every product_shop row for all shops, with no filter and no ORDER BY. The row
        /// count grows with the number of products times the number of shops they are assigned to.
        /// </summary>
        public async Task<List<ps_product_shopDTO>> Select()
        {
            List<ps_product_shopDTO> lstProductShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_shop;");
            return lstProductShop;
        }

        /// <summary>
        /// Filters on id_product only, so a product assigned to three shops yields three rows, one
        /// for each id_shop. An id that matches nothing yields no rows. The id goes through
        /// SqlText.Escape and is placed inside single quotes.
        /// </summary>
        public async Task<List<ps_product_shopDTO>> Select(string strID)
        {
            List<ps_product_shopDTO> lstProductShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_shop WHERE id_product = '" + SqlText.Escape(strID) + "' ;");
            return lstProductShop;
        }

        /// <summary>
        /// Writes one row with all 29 columns named explicitly, including id_product and id_shop,
        /// so the caller supplies the key. Every value goes through SqlText.Escape and is wrapped
        /// in single quotes, so numeric and date columns receive quoted literals for MySQL to
        /// convert. The column list and the VALUES list are matched by position. A new column must
        /// go at the same place in both, or values land in the wrong columns.
        /// </summary>
        public async Task<Int32> Insert(ps_product_shopDTO instance)
        {
            try
            {
                // The column named condition is wrapped in backticks because CONDITION is a
                // reserved word in MySQL. Without the backticks the statement would not parse.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_shop` (`id_product`,`id_shop`,`id_category_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ecotax`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_product_redirected`,`available_for_order`,`available_date`,`condition`,`show_price`,`indexed`,`visibility`,`cache_default_attribute`,`advanced_stock_management`,`date_add`,`date_upd`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Id_category_default) + "','" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.On_sale) + "','" + SqlText.Escape(instance.Online_only) + "','" + SqlText.Escape(instance.Ecotax) + "','" + SqlText.Escape(instance.Minimal_quantity) + "','" + SqlText.Escape(instance.Price) + "','" + SqlText.Escape(instance.Wholesale_price) + "','" + SqlText.Escape(instance.Unity) + "','" + SqlText.Escape(instance.Unit_price_ratio) + "','" + SqlText.Escape(instance.Additional_shipping_cost) + "','" + SqlText.Escape(instance.Customizable) + "','" + SqlText.Escape(instance.Uploadable_files) + "','" + SqlText.Escape(instance.Text_fields) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Redirect_type) + "','" + SqlText.Escape(instance.Id_product_redirected) + "','" + SqlText.Escape(instance.Available_for_order) + "','" + SqlText.Escape(instance.Available_date) + "','" + SqlText.Escape(instance.Condition) + "','" + SqlText.Escape(instance.Show_price) + "','" + SqlText.Escape(instance.Indexed) + "','" + SqlText.Escape(instance.Visibility) + "','" + SqlText.Escape(instance.Cache_default_attribute) + "','" + SqlText.Escape(instance.Advanced_stock_management) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Every exception is caught here, whether it comes from the connection or from the
                // statement itself. The caller therefore learns of a failed insert only by
                // receiving 0 from this method.
                return 0;
            }

        }

        /// <summary>
        /// Sends the same INSERT statement as Insert. It follows the same rule of returning 0 on
        /// any exception.
        /// </summary>
        public async Task<Int32> InsertDirectly(ps_product_shopDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_shop` (`id_product`,`id_shop`,`id_category_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ecotax`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_product_redirected`,`available_for_order`,`available_date`,`condition`,`show_price`,`indexed`,`visibility`,`cache_default_attribute`,`advanced_stock_management`,`date_add`,`date_upd`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Id_category_default) + "','" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.On_sale) + "','" + SqlText.Escape(instance.Online_only) + "','" + SqlText.Escape(instance.Ecotax) + "','" + SqlText.Escape(instance.Minimal_quantity) + "','" + SqlText.Escape(instance.Price) + "','" + SqlText.Escape(instance.Wholesale_price) + "','" + SqlText.Escape(instance.Unity) + "','" + SqlText.Escape(instance.Unit_price_ratio) + "','" + SqlText.Escape(instance.Additional_shipping_cost) + "','" + SqlText.Escape(instance.Customizable) + "','" + SqlText.Escape(instance.Uploadable_files) + "','" + SqlText.Escape(instance.Text_fields) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Redirect_type) + "','" + SqlText.Escape(instance.Id_product_redirected) + "','" + SqlText.Escape(instance.Available_for_order) + "','" + SqlText.Escape(instance.Available_date) + "','" + SqlText.Escape(instance.Condition) + "','" + SqlText.Escape(instance.Show_price) + "','" + SqlText.Escape(instance.Indexed) + "','" + SqlText.Escape(instance.Visibility) + "','" + SqlText.Escape(instance.Cache_default_attribute) + "','" + SqlText.Escape(instance.Advanced_stock_management) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Finds the row by id_product together with id_shop. id_shop also appears in the SET list
        /// with that same value, so the key pair never changes. A pair that matches no row changes
        /// nothing, and MySQL does not treat zero affected rows as an error.
        /// </summary>
        public async Task Update(ps_product_shopDTO instance)
        {
            try
            {
                // Every non-key column, date_add included, is overwritten from the DTO. Load the
                // full row first, for example with Select(strID), and change only the fields you
                // need. Any property left at its default would be written over the stored value.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `id_category_default`='" + SqlText.Escape(instance.Id_category_default) + "', `id_tax_rules_group`='" + SqlText.Escape(instance.Id_tax_rules_group) + "', `on_sale`='" + SqlText.Escape(instance.On_sale) + "', `online_only`='" + SqlText.Escape(instance.Online_only) + "', `ecotax`='" + SqlText.Escape(instance.Ecotax) + "', `minimal_quantity`='" + SqlText.Escape(instance.Minimal_quantity) + "', `price`='" + SqlText.Escape(instance.Price) + "', `wholesale_price`='" + SqlText.Escape(instance.Wholesale_price) + "', `unity`='" + SqlText.Escape(instance.Unity) + "', `unit_price_ratio`='" + SqlText.Escape(instance.Unit_price_ratio) + "', `additional_shipping_cost`='" + SqlText.Escape(instance.Additional_shipping_cost) + "', `customizable`='" + SqlText.Escape(instance.Customizable) + "', `uploadable_files`='" + SqlText.Escape(instance.Uploadable_files) + "', `text_fields`='" + SqlText.Escape(instance.Text_fields) + "', `active`='" + SqlText.Escape(instance.Active) + "', `redirect_type`='" + SqlText.Escape(instance.Redirect_type) + "', `id_product_redirected`='" + SqlText.Escape(instance.Id_product_redirected) + "', `available_for_order`='" + SqlText.Escape(instance.Available_for_order) + "', `available_date`='" + SqlText.Escape(instance.Available_date) + "', `condition`='" + SqlText.Escape(instance.Condition) + "', `show_price`='" + SqlText.Escape(instance.Show_price) + "', `indexed`='" + SqlText.Escape(instance.Indexed) + "', `visibility`='" + SqlText.Escape(instance.Visibility) + "', `cache_default_attribute`='" + SqlText.Escape(instance.Cache_default_attribute) + "', `advanced_stock_management`='" + SqlText.Escape(instance.Advanced_stock_management) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "'  where `id_product`= '" + SqlText.Escape(instance.Id_product) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception)
            {
                // The bare throw rethrows with the original stack trace. Failed updates therefore
                // reach the caller, unlike failed inserts, which become 0.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE statement as Update and rethrows failures the same way.
        /// </summary>
        public async Task UpdateDirectly(ps_product_shopDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `id_category_default`='" + SqlText.Escape(instance.Id_category_default) + "', `id_tax_rules_group`='" + SqlText.Escape(instance.Id_tax_rules_group) + "', `on_sale`='" + SqlText.Escape(instance.On_sale) + "', `online_only`='" + SqlText.Escape(instance.Online_only) + "', `ecotax`='" + SqlText.Escape(instance.Ecotax) + "', `minimal_quantity`='" + SqlText.Escape(instance.Minimal_quantity) + "', `price`='" + SqlText.Escape(instance.Price) + "', `wholesale_price`='" + SqlText.Escape(instance.Wholesale_price) + "', `unity`='" + SqlText.Escape(instance.Unity) + "', `unit_price_ratio`='" + SqlText.Escape(instance.Unit_price_ratio) + "', `additional_shipping_cost`='" + SqlText.Escape(instance.Additional_shipping_cost) + "', `customizable`='" + SqlText.Escape(instance.Customizable) + "', `uploadable_files`='" + SqlText.Escape(instance.Uploadable_files) + "', `text_fields`='" + SqlText.Escape(instance.Text_fields) + "', `active`='" + SqlText.Escape(instance.Active) + "', `redirect_type`='" + SqlText.Escape(instance.Redirect_type) + "', `id_product_redirected`='" + SqlText.Escape(instance.Id_product_redirected) + "', `available_for_order`='" + SqlText.Escape(instance.Available_for_order) + "', `available_date`='" + SqlText.Escape(instance.Available_date) + "', `condition`='" + SqlText.Escape(instance.Condition) + "', `show_price`='" + SqlText.Escape(instance.Show_price) + "', `indexed`='" + SqlText.Escape(instance.Indexed) + "', `visibility`='" + SqlText.Escape(instance.Visibility) + "', `cache_default_attribute`='" + SqlText.Escape(instance.Cache_default_attribute) + "', `advanced_stock_management`='" + SqlText.Escape(instance.Advanced_stock_management) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "'  where `id_product`= '" + SqlText.Escape(instance.Id_product) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes only rows where all five of id_category_default, id_product,
        /// id_product_redirected, id_shop and id_tax_rules_group equal the DTO's values. If the
        /// stored category or tax group differs from the DTO, nothing is deleted. The values are
        /// written as bare literals, so each property must format as a plain number for the
        /// statement to parse.
        /// </summary>
        public async Task Delete(ps_product_shopDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_shop` WHERE `id_category_default` = " + instance.Id_category_default + " AND `id_product`= " + instance.Id_product + " AND `id_product_redirected`= " + instance.Id_product_redirected + " AND `id_shop`= " + instance.Id_shop + " AND `id_tax_rules_group`= " + instance.Id_tax_rules_group + ";;");
            }
            catch (Exception)
            {
                // Rethrows, so a failed delete reaches the caller with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Sends the same five-column DELETE as Delete and rethrows failures the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_product_shopDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_shop` WHERE `id_category_default` = " + instance.Id_category_default + " AND `id_product`= " + instance.Id_product + " AND `id_product_redirected`= " + instance.Id_product_redirected + " AND `id_shop`= " + instance.Id_shop + " AND `id_tax_rules_group`= " + instance.Id_tax_rules_group + ";;");
            }
            catch (Exception)
            {
                throw;
            }
        }

       
       
    }
}
