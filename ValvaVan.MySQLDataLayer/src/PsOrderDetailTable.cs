/*
 * Reads and writes rows of the order_detail table, one row per ps_order_detailDTO. Each method
 * builds a MySQL statement as a string and passes it to the inherited ejecutarConsulta (queries
 * that return DTO lists) or ejecutarComando (commands that return an int). Every statement puts
 * settingsService.strBDPrefix in front of the table name, so the injected settings must be usable
 * before any call. Text values go through SqlText.Escape and are wrapped in single quotes. Insert
 * swallows failures and reports 0, while Update and Delete let exceptions reach the caller, and
 * each Directly variant sends the same statement as its plain counterpart.
 */
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Implements IAccesoDatos over QueryBD typed to ps_order_detailDTO, so the base class turns
    /// result rows into that DTO and this class only decides the SQL text.
    /// </summary>
    public class PsOrderDetailTable : QueryBD<ps_order_detailDTO>, IAccesoDatos<ps_order_detailDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read again each time a statement is built rather than
        /// copied at construction.
        /// </summary>
        ISettingsService settingsService;
        /// <summary>
        /// Nothing here checks the service for null; a null service only shows up when the first
        /// statement reads strBDPrefix and throws.
        /// </summary>
        public PsOrderDetailTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Returns every row of the prefixed order_detail table with no filter or ordering, so the
        /// size of the list follows the size of the table.
        /// </summary>
        public async Task<List<ps_order_detailDTO>> Select()
        {

            // With a strBDPrefix of "ps_" the text sent is SELECT * from ps_order_detail; and
            // mapping the columns is left entirely to the base class.
            List<ps_order_detailDTO> lstOrderDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_detail;");
            return lstOrderDetail;

        }

        /// <summary>
        /// Looks up by the id_order_detail key and still returns a list, so callers read the match
        /// out of it.
        /// </summary>
        public async Task<List<ps_order_detailDTO>> Select(string strID)
        {

            // strID is escaped and quoted, so the comparison is against a string literal: strID 42
            // gives WHERE id_order_detail = '42', which MySQL converts for a numeric column.
            List<ps_order_detailDTO> lstOrderDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_detail WHERE id_order_detail = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderDetail;

        }

        /// <summary>
        /// Adds one order line from the DTO with an explicit list of 41 columns; id_order_detail is
        /// not among them, so the DTO's Id_order_detail is never written by this method.
        /// </summary>
        public async Task<int> Insert(ps_order_detailDTO instance)
        {
            // The try covers both building and running the statement, so an exception from either
            // step ends in the catch below.
            try
            {

                // Values are matched to columns by position, so their order must follow the column
                // list exactly. The twelve money fields (product_price, the three reduction
                // amounts, the total, unit and shipping prices, purchase_supplier_price and
                // original_product_price) first have commas replaced by dots, so "12,50" is sent
                // as '12.50' and MySQL reads a decimal. Fields such as reduction_percent and
                // tax_rate are sent as given. Calling Replace on a null money field throws, and
                // the catch turns that into 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_detail` (`id_order`,`id_order_invoice`,`id_warehouse`,`id_shop`,`product_id`,`product_attribute_id`,`product_name`,`product_quantity`,`product_quantity_in_stock`,`product_quantity_refunded`,`product_quantity_return`,`product_quantity_reinjected`,`product_price`,`reduction_percent`,`reduction_amount`,`reduction_amount_tax_incl`,`reduction_amount_tax_excl`,`group_reduction`,`product_quantity_discount`,`product_ean13`,`product_upc`,`product_reference`,`product_supplier_reference`,`product_weight`,`tax_computation_method`,`tax_name`,`tax_rate`,`ecotax`,`ecotax_tax_rate`,`discount_quantity_applied`,`download_hash`,`download_nb`,`download_deadline`,`total_price_tax_incl`,`total_price_tax_excl`,`unit_price_tax_incl`,`unit_price_tax_excl`,`total_shipping_price_tax_incl`,`total_shipping_price_tax_excl`,`purchase_supplier_price`,`original_product_price`) VALUES('" + SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Id_order_invoice) + "','" + SqlText.Escape(instance.Id_warehouse) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Product_id) + "','" + SqlText.Escape(instance.Product_attribute_id) + "','" + SqlText.Escape(instance.Product_name) + "','" + SqlText.Escape(instance.Product_quantity) + "','" + SqlText.Escape(instance.Product_quantity_in_stock) + "','" + SqlText.Escape(instance.Product_quantity_refunded) + "','" + SqlText.Escape(instance.Product_quantity_return) + "','" + SqlText.Escape(instance.Product_quantity_reinjected) + "','" + SqlText.Escape(instance.Product_price.Replace(',', '.')) + "','" + SqlText.Escape(instance.Reduction_percent) + "','" + SqlText.Escape(instance.Reduction_amount.Replace(',', '.')) + "','" + SqlText.Escape(instance.Reduction_amount_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Reduction_amount_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Group_reduction) + "','" + SqlText.Escape(instance.Product_quantity_discount) + "','" + SqlText.Escape(instance.Product_ean13) + "','" + SqlText.Escape(instance.Product_upc) + "','" + SqlText.Escape(instance.Product_reference) + "','" + SqlText.Escape(instance.Product_supplier_reference) + "','" + SqlText.Escape(instance.Product_weight) + "','" + SqlText.Escape(instance.Tax_computation_method) + "','" + SqlText.Escape(instance.Tax_name) + "','" + SqlText.Escape(instance.Tax_rate) + "','" + SqlText.Escape(instance.Ecotax) + "','" + SqlText.Escape(instance.Ecotax_tax_rate) + "','" + SqlText.Escape(instance.Discount_quantity_applied) + "','" + SqlText.Escape(instance.Download_hash) + "','" + SqlText.Escape(instance.Download_nb) + "','" + SqlText.Escape(instance.Download_deadline) + "','" + SqlText.Escape(instance.Total_price_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_price_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Unit_price_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Unit_price_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_shipping_price_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_shipping_price_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Purchase_supplier_price.Replace(',', '.')) + "','" + SqlText.Escape(instance.Original_product_price.Replace(',', '.')) + "')");
                // The int from ejecutarComando is returned as it comes, with no check made here.
                return baseId;
            }

            catch (System.Exception)
            {
                // Any exception thrown while building or running the INSERT is dropped and
                // reported as 0, so a caller has only the 0 to tell that no row was written.
                return 0;
            }

        }

        /// <summary>
        /// Sends the same INSERT as Insert and returns 0 on failure in the same way; the statement
        /// is built only from instance and the prefix.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_detailDTO instance, string constant, string tableName)
        {
            try
            {

                // This text is a separate copy of the one in Insert, so any edit to the column
                // list or to the value order has to be made in both places.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_detail` (`id_order`,`id_order_invoice`,`id_warehouse`,`id_shop`,`product_id`,`product_attribute_id`,`product_name`,`product_quantity`,`product_quantity_in_stock`,`product_quantity_refunded`,`product_quantity_return`,`product_quantity_reinjected`,`product_price`,`reduction_percent`,`reduction_amount`,`reduction_amount_tax_incl`,`reduction_amount_tax_excl`,`group_reduction`,`product_quantity_discount`,`product_ean13`,`product_upc`,`product_reference`,`product_supplier_reference`,`product_weight`,`tax_computation_method`,`tax_name`,`tax_rate`,`ecotax`,`ecotax_tax_rate`,`discount_quantity_applied`,`download_hash`,`download_nb`,`download_deadline`,`total_price_tax_incl`,`total_price_tax_excl`,`unit_price_tax_incl`,`unit_price_tax_excl`,`total_shipping_price_tax_incl`,`total_shipping_price_tax_excl`,`purchase_supplier_price`,`original_product_price`) VALUES('" + SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Id_order_invoice) + "','" + SqlText.Escape(instance.Id_warehouse) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Product_id) + "','" + SqlText.Escape(instance.Product_attribute_id) + "','" + SqlText.Escape(instance.Product_name) + "','" + SqlText.Escape(instance.Product_quantity) + "','" + SqlText.Escape(instance.Product_quantity_in_stock) + "','" + SqlText.Escape(instance.Product_quantity_refunded) + "','" + SqlText.Escape(instance.Product_quantity_return) + "','" + SqlText.Escape(instance.Product_quantity_reinjected) + "','" + SqlText.Escape(instance.Product_price.Replace(',', '.')) + "','" + SqlText.Escape(instance.Reduction_percent) + "','" + SqlText.Escape(instance.Reduction_amount.Replace(',', '.')) + "','" + SqlText.Escape(instance.Reduction_amount_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Reduction_amount_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Group_reduction) + "','" + SqlText.Escape(instance.Product_quantity_discount) + "','" + SqlText.Escape(instance.Product_ean13) + "','" + SqlText.Escape(instance.Product_upc) + "','" + SqlText.Escape(instance.Product_reference) + "','" + SqlText.Escape(instance.Product_supplier_reference) + "','" + SqlText.Escape(instance.Product_weight) + "','" + SqlText.Escape(instance.Tax_computation_method) + "','" + SqlText.Escape(instance.Tax_name) + "','" + SqlText.Escape(instance.Tax_rate) + "','" + SqlText.Escape(instance.Ecotax) + "','" + SqlText.Escape(instance.Ecotax_tax_rate) + "','" + SqlText.Escape(instance.Discount_quantity_applied) + "','" + SqlText.Escape(instance.Download_hash) + "','" + SqlText.Escape(instance.Download_nb) + "','" + SqlText.Escape(instance.Download_deadline) + "','" + SqlText.Escape(instance.Total_price_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_price_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Unit_price_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Unit_price_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_shipping_price_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Total_shipping_price_tax_excl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Purchase_supplier_price.Replace(',', '.')) + "','" + SqlText.Escape(instance.Original_product_price.Replace(',', '.')) + "')");
                return baseId;
            }

            catch (System.Exception)
            {
                // As in Insert, a failure yields 0 instead of an exception.
                return 0;
            }

        }

        /// <summary>
        /// Overwrites every column in the SET list for the row whose id_order_detail equals
        /// instance.Id_order_detail; no column is skipped, so a partly filled DTO overwrites the
        /// stored values with what it holds.
        /// </summary>
        public async Task Update(ps_order_detailDTO instance)
        {
            try
            {
                // Money fields are escaped exactly as they are here, with no comma-to-dot step, so
                // they must already use a dot, for example '12.50'.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_detail` set `id_order`='" + SqlText.Escape(instance.Id_order) + "', `id_order_invoice`='" + SqlText.Escape(instance.Id_order_invoice) + "', `id_warehouse`='" + SqlText.Escape(instance.Id_warehouse) + "', `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `product_id`='" + SqlText.Escape(instance.Product_id) + "', `product_attribute_id`='" + SqlText.Escape(instance.Product_attribute_id) + "', `product_name`='" + SqlText.Escape(instance.Product_name) + "', `product_quantity`='" + SqlText.Escape(instance.Product_quantity) + "', `product_quantity_in_stock`='" + SqlText.Escape(instance.Product_quantity_in_stock) + "', `product_quantity_refunded`='" + SqlText.Escape(instance.Product_quantity_refunded) + "', `product_quantity_return`='" + SqlText.Escape(instance.Product_quantity_return) + "', `product_quantity_reinjected`='" + SqlText.Escape(instance.Product_quantity_reinjected) + "', `product_price`='" + SqlText.Escape(instance.Product_price) + "', `reduction_percent`='" + SqlText.Escape(instance.Reduction_percent) + "', `reduction_amount`='" + SqlText.Escape(instance.Reduction_amount) + "', `reduction_amount_tax_incl`='" + SqlText.Escape(instance.Reduction_amount_tax_incl) + "', `reduction_amount_tax_excl`='" + SqlText.Escape(instance.Reduction_amount_tax_excl) + "', `group_reduction`='" + SqlText.Escape(instance.Group_reduction) + "', `product_quantity_discount`='" + SqlText.Escape(instance.Product_quantity_discount) + "', `product_ean13`='" + SqlText.Escape(instance.Product_ean13) + "', `product_upc`='" + SqlText.Escape(instance.Product_upc) + "', `product_reference`='" + SqlText.Escape(instance.Product_reference) + "', `product_supplier_reference`='" + SqlText.Escape(instance.Product_supplier_reference) + "', `product_weight`='" + SqlText.Escape(instance.Product_weight) + "', `tax_computation_method`='" + SqlText.Escape(instance.Tax_computation_method) + "', `tax_name`='" + SqlText.Escape(instance.Tax_name) + "', `tax_rate`='" + SqlText.Escape(instance.Tax_rate) + "', `ecotax`='" + SqlText.Escape(instance.Ecotax) + "', `ecotax_tax_rate`='" + SqlText.Escape(instance.Ecotax_tax_rate) + "', `discount_quantity_applied`='" + SqlText.Escape(instance.Discount_quantity_applied) + "', `download_hash`='" + SqlText.Escape(instance.Download_hash) + "', `download_nb`='" + SqlText.Escape(instance.Download_nb) + "', `download_deadline`='" + SqlText.Escape(instance.Download_deadline) + "', `total_price_tax_incl`='" + SqlText.Escape(instance.Total_price_tax_incl) + "', `total_price_tax_excl`='" + SqlText.Escape(instance.Total_price_tax_excl) + "', `unit_price_tax_incl`='" + SqlText.Escape(instance.Unit_price_tax_incl) + "', `unit_price_tax_excl`='" + SqlText.Escape(instance.Unit_price_tax_excl) + "', `total_shipping_price_tax_incl`='" + SqlText.Escape(instance.Total_shipping_price_tax_incl) + "', `total_shipping_price_tax_excl`='" + SqlText.Escape(instance.Total_shipping_price_tax_excl) + "', `purchase_supplier_price`='" + SqlText.Escape(instance.Purchase_supplier_price) + "', `original_product_price`='" + SqlText.Escape(instance.Original_product_price) + "'  where `id_order_detail`= '" + SqlText.Escape(instance.Id_order_detail) + "';");

            }

            catch (System.Exception)
            {
                // The bare throw rethrows with the original stack trace, so a failed update
                // reaches the caller, unlike a failed Insert.
                throw;
            }
        }

        /// <summary>
        /// Builds the same UPDATE text as Update and rethrows in the same way.
        /// </summary>
        public async Task UpdateDirectly(ps_order_detailDTO instance, string constant, string tableName)
        {
            try
            {
                // This text is a copy of the statement in Update, so a change to one has to be
                // repeated in the other.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_detail` set `id_order`='" + SqlText.Escape(instance.Id_order) + "', `id_order_invoice`='" + SqlText.Escape(instance.Id_order_invoice) + "', `id_warehouse`='" + SqlText.Escape(instance.Id_warehouse) + "', `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `product_id`='" + SqlText.Escape(instance.Product_id) + "', `product_attribute_id`='" + SqlText.Escape(instance.Product_attribute_id) + "', `product_name`='" + SqlText.Escape(instance.Product_name) + "', `product_quantity`='" + SqlText.Escape(instance.Product_quantity) + "', `product_quantity_in_stock`='" + SqlText.Escape(instance.Product_quantity_in_stock) + "', `product_quantity_refunded`='" + SqlText.Escape(instance.Product_quantity_refunded) + "', `product_quantity_return`='" + SqlText.Escape(instance.Product_quantity_return) + "', `product_quantity_reinjected`='" + SqlText.Escape(instance.Product_quantity_reinjected) + "', `product_price`='" + SqlText.Escape(instance.Product_price) + "', `reduction_percent`='" + SqlText.Escape(instance.Reduction_percent) + "', `reduction_amount`='" + SqlText.Escape(instance.Reduction_amount) + "', `reduction_amount_tax_incl`='" + SqlText.Escape(instance.Reduction_amount_tax_incl) + "', `reduction_amount_tax_excl`='" + SqlText.Escape(instance.Reduction_amount_tax_excl) + "', `group_reduction`='" + SqlText.Escape(instance.Group_reduction) + "', `product_quantity_discount`='" + SqlText.Escape(instance.Product_quantity_discount) + "', `product_ean13`='" + SqlText.Escape(instance.Product_ean13) + "', `product_upc`='" + SqlText.Escape(instance.Product_upc) + "', `product_reference`='" + SqlText.Escape(instance.Product_reference) + "', `product_supplier_reference`='" + SqlText.Escape(instance.Product_supplier_reference) + "', `product_weight`='" + SqlText.Escape(instance.Product_weight) + "', `tax_computation_method`='" + SqlText.Escape(instance.Tax_computation_method) + "', `tax_name`='" + SqlText.Escape(instance.Tax_name) + "', `tax_rate`='" + SqlText.Escape(instance.Tax_rate) + "', `ecotax`='" + SqlText.Escape(instance.Ecotax) + "', `ecotax_tax_rate`='" + SqlText.Escape(instance.Ecotax_tax_rate) + "', `discount_quantity_applied`='" + SqlText.Escape(instance.Discount_quantity_applied) + "', `download_hash`='" + SqlText.Escape(instance.Download_hash) + "', `download_nb`='" + SqlText.Escape(instance.Download_nb) + "', `download_deadline`='" + SqlText.Escape(instance.Download_deadline) + "', `total_price_tax_incl`='" + SqlText.Escape(instance.Total_price_tax_incl) + "', `total_price_tax_excl`='" + SqlText.Escape(instance.Total_price_tax_excl) + "', `unit_price_tax_incl`='" + SqlText.Escape(instance.Unit_price_tax_incl) + "', `unit_price_tax_excl`='" + SqlText.Escape(instance.Unit_price_tax_excl) + "', `total_shipping_price_tax_incl`='" + SqlText.Escape(instance.Total_shipping_price_tax_incl) + "', `total_shipping_price_tax_excl`='" + SqlText.Escape(instance.Total_shipping_price_tax_excl) + "', `purchase_supplier_price`='" + SqlText.Escape(instance.Purchase_supplier_price) + "', `original_product_price`='" + SqlText.Escape(instance.Original_product_price) + "'  where `id_order_detail`= '" + SqlText.Escape(instance.Id_order_detail) + "';");

            }

            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the order_detail row matched by instance.Id_order_detail; that is the only
        /// property of the DTO that is read.
        /// </summary>
        public async Task Delete(ps_order_detailDTO instance)
        {
            try
            {
                // The id is appended without quotes, so it must be a bare numeric id. "17" gives
                // WHERE `id_order_detail` = 17, while an empty value leaves the WHERE clause
                // incomplete and the command fails.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_detail` WHERE `id_order_detail` = " + instance.Id_order_detail);
            }

            catch (System.Exception)
            {
                // Failures propagate to the caller, as in Update.
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE as Delete and rethrows in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_order_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_detail` WHERE `id_order_detail` = " + instance.Id_order_detail);
            }

            catch (System.Exception)
            {
                throw;
            }
        }

    }

}
