/*
 * Reads and writes rows of the prefixed product table, and builds a product listing for one
 * configured shop, shop group and language. The parameterless Select is the one method that is
 * more than a plain table read. It joins category and product names, stock, the cover image and
 * the tax rate, and returns the price both without and with tax, rounded to the configured number
 * of decimals. Every other method concatenates one statement from the table prefix and the DTO's
 * fields and passes it to the inherited ejecutarConsulta or ejecutarComando. Inserts return 0 on
 * any exception, while updates and deletes rethrow.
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
    /// The generic argument makes ejecutarConsulta return ps_productDTO rows for both the raw
    /// Select(strID) and the joined listing.
    /// </summary>
    public class PsProductTable : QueryBD<ps_productDTO>, IAccesoDatos<ps_productDTO>
    {
        /// <summary>
        /// The listing reads strBDPrefix, strIdLang, intIdShop, intIdShopGroup and
        /// intCantidadDecimales from this service each time it builds its query. The result
        /// therefore follows whatever settings the service holds at call time.
        /// </summary>
        private ISettingsService settingsService;

        public PsProductTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// The listing is a UNION of two branches that differ only in the image column. The first
        /// branch joins the image table and keeps the cover image (cover = '1'). The second takes
        /// products that have no cover image at all and puts the literal '0' where id_image would
        /// be. UNION pairs columns by position, so both select lists must keep the same count and
        /// order. The NOT IN subquery keeps the branches apart, so no product comes from both. The
        /// final ORDER BY sorts the combined result by id_product.
        /// </summary>
        public async Task<List<ps_productDTO>> Select()
        {
            // Each branch keeps only products that meet all of these conditions. The product has
            // category_lang and product_lang rows for the configured language and shop. It has a
            // stock_available row for the base product (id_product_attribute = 0), either in the
            // configured shop or with id_shop 0 in the configured shop group. It is listed in
            // product_shop for the configured shop. A product missing any of these is left out of
            // the listing. GROUP BY id_product then reduces each branch to one row per product.
            string strConsulta = "SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`," + settingsService.intCantidadDecimales + ") as `price`,Round(A.`price` * (1+(F.rate/100))," + settingsService.intCantidadDecimales + ") as `tax_price`,B.`name` as `nombre_categoria`, C.`name`,D.`id_image` from `" + settingsService.strBDPrefix + "product` as A INNER JOIN `" + settingsService.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` INNER JOIN `" + settingsService.strBDPrefix + "product_lang` as C ON  C.`id_product` = A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "image` as D ON D.`id_product`= A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + settingsService.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND B.`id_lang` = " + settingsService.strIdLang + " AND B.`id_shop` = " + settingsService.intIdShop + " AND C.`id_lang` = " + settingsService.strIdLang + " AND C.`id_shop` = " + settingsService.intIdShop + " AND  D.`cover`= '1'  AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + settingsService.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + settingsService.intIdShopGroup + " )) AND A.`id_product` in (select `id_product` from `" + settingsService.strBDPrefix + "product_shop` where `id_shop` =" + settingsService.intIdShop + ") group by A.`id_product` "
            + "UNION SELECT distinct A.`id_product`,A.`reference`,A.`id_category_default`,E.`quantity`,A.`active`,Round(A.`price`," + settingsService.intCantidadDecimales + ") as `price`,Round(A.`price` * (1+(F.rate/100))," + settingsService.intCantidadDecimales + ") as `tax_price`,B.`name` as `nombre_categoria`, C.`name`,'0' from `" + settingsService.strBDPrefix + "product` as A INNER JOIN `" + settingsService.strBDPrefix + "category_lang` as B ON B.`id_category` = A.`id_category_default` INNER JOIN `" + settingsService.strBDPrefix + "product_lang` as C ON  C.`id_product` = A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "stock_available` as E ON E.`id_product` = A.`id_product` INNER JOIN `" + settingsService.strBDPrefix + "tax` as F WHERE F.id_tax in (select `id_tax` from `" + settingsService.strBDPrefix + "tax_rule` where id_tax_rules_group = A.id_tax_rules_group ) AND B.`id_lang` = " + settingsService.strIdLang + " AND B.`id_shop` = " + settingsService.intIdShop + " AND C.`id_lang` = " + settingsService.strIdLang + " AND C.`id_shop` = " + settingsService.intIdShop + " AND E.`id_product_attribute` = 0 AND (E.`id_shop` = " + settingsService.intIdShop + " OR (E.`id_shop` = '0' AND E.`id_Shop_group` = " + settingsService.intIdShopGroup + " )) AND A.`id_product` NOT IN (Select distinct `id_product` from `" + settingsService.strBDPrefix + "image` where `cover`= 1) AND A.`id_product` in (select `id_product` from `" + settingsService.strBDPrefix + "product_shop` where `id_shop` =" + settingsService.intIdShop + ") group by A.`id_product` order by `id_product` ";

            // The tax table is joined without an ON clause and then filtered to taxes in the
            // product's tax rules group. A group with no tax_rule rows matches no tax row, which
            // drops the product. The taxed price is the price times (1 + rate/100). For example,
            // price 10, rate 21 and 2 decimals gives Round(10 × 1.21, 2) = 12.10, while the
            // untaxed price column stays Round(10, 2) = 10.00.
            List<ps_productDTO> lstProduct = await ejecutarConsulta(strConsulta);
            return lstProduct;
        }

        /// <summary>
        /// Reads the raw product row by id_product, so the list holds at most one element because
        /// of LIMIT 1. None of the listing's joins, filters, tax or rounding apply here. The price
        /// is the stored value, and the product appears even if it lacks translations, stock or a
        /// shop assignment.
        /// </summary>
        public async Task<List<ps_productDTO>> Select(string strID)
        {
            string strConsulta = "SELECT * from `" + settingsService.strBDPrefix + "product` WHERE `id_product` = '" + SqlText.Escape(strID) + "' LIMIT 1;";
            List<ps_productDTO> lstProduct = await ejecutarConsulta(strConsulta);
            return lstProduct;
        }

        /// <summary>
        /// Writes the product row only, with all 46 columns named explicitly, including id_product,
        /// so the caller chooses the key. The listing also needs matching product_shop,
        /// product_lang, category_lang, stock_available and tax_rule rows, so without them a new
        /// product does not show up in Select(). Each value is escaped and single-quoted.
        /// </summary>
        public async Task<Int32> Insert(ps_productDTO instance)
        {
            try
            {
                // The column list and the VALUES list are matched purely by position, and
                // advanced_stock_management is last in both. Any new column must be added at the
                // same place in each list.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product` (`id_product`,`id_supplier`,`id_manufacturer`,`id_category_default`,`id_shop_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ean13`,`upc`,`ecotax`,`quantity`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`reference`,`supplier_reference`,`location`,`width`,`height`,`depth`,`weight`,`out_of_stock`,`quantity_discount`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_product_redirected`,`available_for_order`,`available_date`,`condition`,`show_price`,`indexed`,`visibility`,`cache_is_pack`,`cache_has_attachments`,`is_virtual`,`cache_default_attribute`,`date_add`,`date_upd`,`advanced_stock_management`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_supplier) + "','" + SqlText.Escape(instance.Id_manufacturer) + "','" + SqlText.Escape(instance.Id_category_default) + "','" + SqlText.Escape(instance.Id_shop_default) + "','" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.On_sale) + "','" + SqlText.Escape(instance.Online_only) + "','" + SqlText.Escape(instance.Ean13) + "','" + SqlText.Escape(instance.Upc) + "','" + SqlText.Escape(instance.Ecotax) + "','" + SqlText.Escape(instance.Quantity) + "','" + SqlText.Escape(instance.Minimal_quantity) + "','" + SqlText.Escape(instance.Price) + "','" + SqlText.Escape(instance.Wholesale_price) + "','" + SqlText.Escape(instance.Unity) + "','" + SqlText.Escape(instance.Unit_price_ratio) + "','" + SqlText.Escape(instance.Additional_shipping_cost) + "','" + SqlText.Escape(instance.Reference) + "','" + SqlText.Escape(instance.Supplier_reference) + "','" + SqlText.Escape(instance.Location) + "','" + SqlText.Escape(instance.Width) + "','" + SqlText.Escape(instance.Height) + "','" + SqlText.Escape(instance.Depth) + "','" + SqlText.Escape(instance.Weight) + "','" + SqlText.Escape(instance.Out_of_stock) + "','" + SqlText.Escape(instance.Quantity_discount) + "','" + SqlText.Escape(instance.Customizable) + "','" + SqlText.Escape(instance.Uploadable_files) + "','" + SqlText.Escape(instance.Text_fields) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Redirect_type) + "','" + SqlText.Escape(instance.Id_product_redirected) + "','" + SqlText.Escape(instance.Available_for_order) + "','" + SqlText.Escape(instance.Available_date) + "','" + SqlText.Escape(instance.Condition) + "','" + SqlText.Escape(instance.Show_price) + "','" + SqlText.Escape(instance.Indexed) + "','" + SqlText.Escape(instance.Visibility) + "','" + SqlText.Escape(instance.Cache_is_pack) + "','" + SqlText.Escape(instance.Cache_has_attachments) + "','" + SqlText.Escape(instance.Is_virtual) + "','" + SqlText.Escape(instance.Cache_default_attribute) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "','" + SqlText.Escape(instance.Advanced_stock_management) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Every exception is turned into 0, so the caller sees failure only through this
                // return value.
                return 0;
            }

        }

        /// <summary>
        /// Sends the same 46-column INSERT as Insert and returns 0 on any exception, just as Insert
        /// does.
        /// </summary>
        public async Task<Int32> InsertDirectly(ps_productDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product` (`id_product`,`id_supplier`,`id_manufacturer`,`id_category_default`,`id_shop_default`,`id_tax_rules_group`,`on_sale`,`online_only`,`ean13`,`upc`,`ecotax`,`quantity`,`minimal_quantity`,`price`,`wholesale_price`,`unity`,`unit_price_ratio`,`additional_shipping_cost`,`reference`,`supplier_reference`,`location`,`width`,`height`,`depth`,`weight`,`out_of_stock`,`quantity_discount`,`customizable`,`uploadable_files`,`text_fields`,`active`,`redirect_type`,`id_product_redirected`,`available_for_order`,`available_date`,`condition`,`show_price`,`indexed`,`visibility`,`cache_is_pack`,`cache_has_attachments`,`is_virtual`,`cache_default_attribute`,`date_add`,`date_upd`,`advanced_stock_management`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_supplier) + "','" + SqlText.Escape(instance.Id_manufacturer) + "','" + SqlText.Escape(instance.Id_category_default) + "','" + SqlText.Escape(instance.Id_shop_default) + "','" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.On_sale) + "','" + SqlText.Escape(instance.Online_only) + "','" + SqlText.Escape(instance.Ean13) + "','" + SqlText.Escape(instance.Upc) + "','" + SqlText.Escape(instance.Ecotax) + "','" + SqlText.Escape(instance.Quantity) + "','" + SqlText.Escape(instance.Minimal_quantity) + "','" + SqlText.Escape(instance.Price) + "','" + SqlText.Escape(instance.Wholesale_price) + "','" + SqlText.Escape(instance.Unity) + "','" + SqlText.Escape(instance.Unit_price_ratio) + "','" + SqlText.Escape(instance.Additional_shipping_cost) + "','" + SqlText.Escape(instance.Reference) + "','" + SqlText.Escape(instance.Supplier_reference) + "','" + SqlText.Escape(instance.Location) + "','" + SqlText.Escape(instance.Width) + "','" + SqlText.Escape(instance.Height) + "','" + SqlText.Escape(instance.Depth) + "','" + SqlText.Escape(instance.Weight) + "','" + SqlText.Escape(instance.Out_of_stock) + "','" + SqlText.Escape(instance.Quantity_discount) + "','" + SqlText.Escape(instance.Customizable) + "','" + SqlText.Escape(instance.Uploadable_files) + "','" + SqlText.Escape(instance.Text_fields) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Redirect_type) + "','" + SqlText.Escape(instance.Id_product_redirected) + "','" + SqlText.Escape(instance.Available_for_order) + "','" + SqlText.Escape(instance.Available_date) + "','" + SqlText.Escape(instance.Condition) + "','" + SqlText.Escape(instance.Show_price) + "','" + SqlText.Escape(instance.Indexed) + "','" + SqlText.Escape(instance.Visibility) + "','" + SqlText.Escape(instance.Cache_is_pack) + "','" + SqlText.Escape(instance.Cache_has_attachments) + "','" + SqlText.Escape(instance.Is_virtual) + "','" + SqlText.Escape(instance.Cache_default_attribute) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "','" + SqlText.Escape(instance.Advanced_stock_management) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Finds the row by id_product and overwrites every other column, including quantity,
        /// price, date_add and date_upd. The listing query returns only ten columns and a rounded
        /// price, so a DTO built from it cannot carry the other stored values. Load the DTO with
        /// Select(strID) before changing it.
        /// </summary>
        public async Task Update(ps_productDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product` set `id_supplier`='" + SqlText.Escape(instance.Id_supplier) + "', `id_manufacturer`='" + SqlText.Escape(instance.Id_manufacturer) + "', `id_category_default`='" + SqlText.Escape(instance.Id_category_default) + "', `id_shop_default`='" + SqlText.Escape(instance.Id_shop_default) + "', `id_tax_rules_group`='" + SqlText.Escape(instance.Id_tax_rules_group) + "', `on_sale`='" + SqlText.Escape(instance.On_sale) + "', `online_only`='" + SqlText.Escape(instance.Online_only) + "', `ean13`='" + SqlText.Escape(instance.Ean13) + "', `upc`='" + SqlText.Escape(instance.Upc) + "', `ecotax`='" + SqlText.Escape(instance.Ecotax) + "', `quantity`='" + SqlText.Escape(instance.Quantity) + "', `minimal_quantity`='" + SqlText.Escape(instance.Minimal_quantity) + "', `price`='" + SqlText.Escape(instance.Price) + "', `wholesale_price`='" + SqlText.Escape(instance.Wholesale_price) + "', `unity`='" + SqlText.Escape(instance.Unity) + "', `unit_price_ratio`='" + SqlText.Escape(instance.Unit_price_ratio) + "', `additional_shipping_cost`='" + SqlText.Escape(instance.Additional_shipping_cost) + "', `reference`='" + SqlText.Escape(instance.Reference) + "', `supplier_reference`='" + SqlText.Escape(instance.Supplier_reference) + "', `location`='" + SqlText.Escape(instance.Location) + "', `width`='" + SqlText.Escape(instance.Width) + "', `height`='" + SqlText.Escape(instance.Height) + "', `depth`='" + SqlText.Escape(instance.Depth) + "', `weight`='" + SqlText.Escape(instance.Weight) + "', `out_of_stock`='" + SqlText.Escape(instance.Out_of_stock) + "', `quantity_discount`='" + SqlText.Escape(instance.Quantity_discount) + "', `customizable`='" + SqlText.Escape(instance.Customizable) + "', `uploadable_files`='" + SqlText.Escape(instance.Uploadable_files) + "', `text_fields`='" + SqlText.Escape(instance.Text_fields) + "', `active`='" + SqlText.Escape(instance.Active) + "', `redirect_type`='" + SqlText.Escape(instance.Redirect_type) + "', `id_product_redirected`='" + SqlText.Escape(instance.Id_product_redirected) + "', `available_for_order`='" + SqlText.Escape(instance.Available_for_order) + "', `available_date`='" + SqlText.Escape(instance.Available_date) + "', `condition`='" + SqlText.Escape(instance.Condition) + "', `show_price`='" + SqlText.Escape(instance.Show_price) + "', `indexed`='" + SqlText.Escape(instance.Indexed) + "', `visibility`='" + SqlText.Escape(instance.Visibility) + "', `cache_is_pack`='" + SqlText.Escape(instance.Cache_is_pack) + "', `cache_has_attachments`='" + SqlText.Escape(instance.Cache_has_attachments) + "', `is_virtual`='" + SqlText.Escape(instance.Is_virtual) + "', `cache_default_attribute`='" + SqlText.Escape(instance.Cache_default_attribute) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "', `advanced_stock_management`='" + SqlText.Escape(instance.Advanced_stock_management) + "'  where `id_product`= '" + SqlText.Escape(instance.Id_product) + "';");
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace, so failed updates reach the
                // caller.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE statement as Update and rethrows failures the same way.
        /// </summary>
        public async Task UpdateDirectly(ps_productDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product` set `id_supplier`='" + SqlText.Escape(instance.Id_supplier) + "', `id_manufacturer`='" + SqlText.Escape(instance.Id_manufacturer) + "', `id_category_default`='" + SqlText.Escape(instance.Id_category_default) + "', `id_shop_default`='" + SqlText.Escape(instance.Id_shop_default) + "', `id_tax_rules_group`='" + SqlText.Escape(instance.Id_tax_rules_group) + "', `on_sale`='" + SqlText.Escape(instance.On_sale) + "', `online_only`='" + SqlText.Escape(instance.Online_only) + "', `ean13`='" + SqlText.Escape(instance.Ean13) + "', `upc`='" + SqlText.Escape(instance.Upc) + "', `ecotax`='" + SqlText.Escape(instance.Ecotax) + "', `quantity`='" + SqlText.Escape(instance.Quantity) + "', `minimal_quantity`='" + SqlText.Escape(instance.Minimal_quantity) + "', `price`='" + SqlText.Escape(instance.Price) + "', `wholesale_price`='" + SqlText.Escape(instance.Wholesale_price) + "', `unity`='" + SqlText.Escape(instance.Unity) + "', `unit_price_ratio`='" + SqlText.Escape(instance.Unit_price_ratio) + "', `additional_shipping_cost`='" + SqlText.Escape(instance.Additional_shipping_cost) + "', `reference`='" + SqlText.Escape(instance.Reference) + "', `supplier_reference`='" + SqlText.Escape(instance.Supplier_reference) + "', `location`='" + SqlText.Escape(instance.Location) + "', `width`='" + SqlText.Escape(instance.Width) + "', `height`='" + SqlText.Escape(instance.Height) + "', `depth`='" + SqlText.Escape(instance.Depth) + "', `weight`='" + SqlText.Escape(instance.Weight) + "', `out_of_stock`='" + SqlText.Escape(instance.Out_of_stock) + "', `quantity_discount`='" + SqlText.Escape(instance.Quantity_discount) + "', `customizable`='" + SqlText.Escape(instance.Customizable) + "', `uploadable_files`='" + SqlText.Escape(instance.Uploadable_files) + "', `text_fields`='" + SqlText.Escape(instance.Text_fields) + "', `active`='" + SqlText.Escape(instance.Active) + "', `redirect_type`='" + SqlText.Escape(instance.Redirect_type) + "', `id_product_redirected`='" + SqlText.Escape(instance.Id_product_redirected) + "', `available_for_order`='" + SqlText.Escape(instance.Available_for_order) + "', `available_date`='" + SqlText.Escape(instance.Available_date) + "', `condition`='" + SqlText.Escape(instance.Condition) + "', `show_price`='" + SqlText.Escape(instance.Show_price) + "', `indexed`='" + SqlText.Escape(instance.Indexed) + "', `visibility`='" + SqlText.Escape(instance.Visibility) + "', `cache_is_pack`='" + SqlText.Escape(instance.Cache_is_pack) + "', `cache_has_attachments`='" + SqlText.Escape(instance.Cache_has_attachments) + "', `is_virtual`='" + SqlText.Escape(instance.Is_virtual) + "', `cache_default_attribute`='" + SqlText.Escape(instance.Cache_default_attribute) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "', `advanced_stock_management`='" + SqlText.Escape(instance.Advanced_stock_management) + "'  where `id_product`= '" + SqlText.Escape(instance.Id_product) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes only the product row, matching id_product written as a bare literal, so the
        /// value must format as a plain number. Rows keyed by that id in product_shop,
        /// product_lang, stock_available, image and other tables are left in place by this method.
        /// The product still disappears from the listing, because every branch starts from the
        /// product table.
        /// </summary>
        public async Task Delete(ps_productDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product` WHERE `id_product` = " + instance.Id_product );
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so a failed delete reaches the caller.
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE statement as Delete and rethrows failures the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_productDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product` WHERE `id_product` = " + instance.Id_product );
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
