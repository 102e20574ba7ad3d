/*
 * Reads and writes rows of one MySQL orders table for ps_ordersDTO objects: list all, fetch by id,
 * insert, update and delete. Each method builds a complete SQL statement as text and hands it to
 * ejecutarConsulta for reads or ejecutarComando for writes, both inherited from QueryBD. Every
 * value goes through Sql, which turns null into an empty string and escapes backslashes and single
 * quotes before the value is placed between quotes. Money fields also have commas turned into dots
 * first. The table prefix is read from the settings service at each call rather than stored.
 */
using ValvaVan.MySQLDataLayer.BD;
using System;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// The table name is always strBDPrefix followed by "orders"; with a prefix of "ps_" every
    /// statement targets ps_orders.
    /// </summary>
    public class PsOrdersTable : QueryBD<ps_ordersDTO>, IAccesoDatos<ps_ordersDTO>
    {        
        // constructor

        private ISettingsService settingsService;
        /// <summary>
        /// The settings service is the only dependency and must be set before any query runs, since
        /// each method reads strBDPrefix from it.
        /// </summary>
        public PsOrdersTable(ISettingsService settingsService)        
        {
            // Kept for the life of the object and dereferenced in every method, so a null service
            // fails on the first call rather than here.
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every row of the orders table with no filter or ordering, mapped by
        /// ejecutarConsulta into DTOs.
        /// </summary>
        public async Task<List<ps_ordersDTO>> Select()
        {
            List<ps_ordersDTO> lstOrders = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "orders;");
            return lstOrders;
        }

        /// <summary>
        /// Looks up rows by id_order; an id that matches nothing gives whatever ejecutarConsulta
        /// returns for an empty result.
        /// </summary>
        public async Task<List<ps_ordersDTO>> Select(string strID)
        {
            // The id is escaped and quoted like text, so "15" becomes WHERE id_order = '15' and
            // MySQL compares it against the column's own type.
            List<ps_ordersDTO> lstOrders = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "orders WHERE id_order = '" + Sql(strID) + "' ;");
            return lstOrders;
        }

        /// <summary>
        /// Writes 43 columns in a fixed order that must stay aligned with the VALUES list below;
        /// id_order is not among them and instance.Id_order is not read.
        /// </summary>
        public async Task<int> Insert(ps_ordersDTO instance)
        {
            // Any exception from building the text or running it is caught, so callers see a plain
            // int and never an exception.
            try
            {
                // Money columns replace "," with "." before escaping, so "12,50" is sent as
                // '12.50'. Total_shipping, Carrier_tax_rate and Total_wrapping use ?. so a null
                // gives '' there; the other money fields call Replace directly and a null one
                // throws, which lands in the catch.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "orders` (`reference`,`id_shop_group`,`id_shop`,`id_carrier`,`id_lang`,`id_customer`,`id_cart`,`id_currency`,`id_address_delivery`,`id_address_invoice`,`current_state`,`secure_key`,`payment`,`conversion_rate`,`module`,`recyclable`,`gift`,`gift_message`,`mobile_theme`,`shipping_number`,`total_discounts`,`total_discounts_tax_incl`,`total_discounts_tax_excl`,`total_paid`,`total_paid_tax_incl`,`total_paid_tax_excl`,`total_paid_real`,`total_products`,`total_products_wt`,`total_shipping`,`total_shipping_tax_incl`,`total_shipping_tax_excl`,`carrier_tax_rate`,`total_wrapping`,`total_wrapping_tax_incl`,`total_wrapping_tax_excl`,`invoice_number`,`delivery_number`,`invoice_date`,`delivery_date`,`valid`,`date_add`,`date_upd`) VALUES('" + Sql(instance.Reference) + "','" + Sql(instance.Id_shop_group) + "','" + Sql(instance.Id_shop) + "','" + Sql(instance.Id_carrier) + "','" + Sql(instance.Id_lang) + "','" + Sql(instance.Id_customer) + "','" + Sql(instance.Id_cart) + "','" + Sql(instance.Id_currency) + "','" + Sql(instance.Id_address_delivery) + "','" + Sql(instance.Id_address_invoice) + "','" + Sql(instance.Current_state) + "','" + Sql(instance.Secure_key) + "','" + Sql(instance.Payment) + "','" + Sql(instance.Conversion_rate) + "','" + Sql(instance.Module) + "','" + Sql(instance.Recyclable) + "','" + Sql(instance.Gift) + "','" + Sql(instance.Gift_message) + "','" + Sql(instance.Mobile_theme) + "','" + Sql(instance.Shipping_number) + "','" + Sql(instance.Total_discounts.Replace(",", "."))  + "','" + Sql(instance.Total_discounts_tax_incl.Replace(",", "."))  + "','" + Sql(instance.Total_discounts_tax_excl.Replace(",", "."))  + "','" + Sql(instance.Total_paid.Replace(",", "."))  + "','" + Sql(instance.Total_paid_tax_incl.Replace(",", "."))  + "','" + Sql(instance.Total_paid_tax_excl.Replace(",", "."))  + "','" + Sql(instance.Total_paid_real.Replace(",", "."))  + "','" + Sql(instance.Total_products.Replace(",", "."))  + "','" + Sql(instance.Total_products_wt.Replace(",", "."))  + "','" + Sql(instance.Total_shipping?.Replace(",", ".")) + "','" + Sql(instance.Total_shipping_tax_incl.Replace(",", "."))  + "','" + Sql(instance.Total_shipping_tax_excl.Replace(",", "."))  + "','" + Sql(instance.Carrier_tax_rate?.Replace(",", ".")) + "','" + Sql(instance.Total_wrapping?.Replace(",", ".")) + "','" + Sql(instance.Total_wrapping_tax_incl.Replace(",", "."))  + "','" + Sql(instance.Total_wrapping_tax_excl.Replace(",", "."))  + "','" + Sql(instance.Invoice_number) + "','" + Sql(instance.Delivery_number) + "','" + Sql(instance.Invoice_date) + "','" + Sql(instance.Delivery_date) + "','" + Sql(instance.Valid) + "','" + Sql(instance.Date_add) + "','" + Sql(instance.Date_upd) + "');");
                // Passes on the int that ejecutarComando yields for the INSERT, without checking
                // it.
                return baseId;
            }
            catch (Exception e)
            {
                // Zero is the value callers get for any failure, whether a null money field or a
                // database error.
                return 0;
            }
        }

        /// <summary>
        /// Builds the same INSERT text as Insert, against the same prefixed table, with the same
        /// catch-and-return-zero handling.
        /// </summary>
        public async Task<int> InsertDirectly(ps_ordersDTO instance, string constant, string tableName)
        {
            try
            {
                // Column order and the comma-to-dot handling match Insert exactly, so a change to
                // one statement has to be repeated here.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "orders` (`reference`,`id_shop_group`,`id_shop`,`id_carrier`,`id_lang`,`id_customer`,`id_cart`,`id_currency`,`id_address_delivery`,`id_address_invoice`,`current_state`,`secure_key`,`payment`,`conversion_rate`,`module`,`recyclable`,`gift`,`gift_message`,`mobile_theme`,`shipping_number`,`total_discounts`,`total_discounts_tax_incl`,`total_discounts_tax_excl`,`total_paid`,`total_paid_tax_incl`,`total_paid_tax_excl`,`total_paid_real`,`total_products`,`total_products_wt`,`total_shipping`,`total_shipping_tax_incl`,`total_shipping_tax_excl`,`carrier_tax_rate`,`total_wrapping`,`total_wrapping_tax_incl`,`total_wrapping_tax_excl`,`invoice_number`,`delivery_number`,`invoice_date`,`delivery_date`,`valid`,`date_add`,`date_upd`) VALUES('" + Sql(instance.Reference) + "','" + Sql(instance.Id_shop_group) + "','" + Sql(instance.Id_shop) + "','" + Sql(instance.Id_carrier) + "','" + Sql(instance.Id_lang) + "','" + Sql(instance.Id_customer) + "','" + Sql(instance.Id_cart) + "','" + Sql(instance.Id_currency) + "','" + Sql(instance.Id_address_delivery) + "','" + Sql(instance.Id_address_invoice) + "','" + Sql(instance.Current_state) + "','" + Sql(instance.Secure_key) + "','" + Sql(instance.Payment) + "','" + Sql(instance.Conversion_rate) + "','" + Sql(instance.Module) + "','" + Sql(instance.Recyclable) + "','" + Sql(instance.Gift) + "','" + Sql(instance.Gift_message) + "','" + Sql(instance.Mobile_theme) + "','" + Sql(instance.Shipping_number) + "','" + Sql(instance.Total_discounts.Replace(",", ".")) + "','" + Sql(instance.Total_discounts_tax_incl.Replace(",", ".")) + "','" + Sql(instance.Total_discounts_tax_excl.Replace(",", ".")) + "','" + Sql(instance.Total_paid.Replace(",", ".")) + "','" + Sql(instance.Total_paid_tax_incl.Replace(",", ".")) + "','" + Sql(instance.Total_paid_tax_excl.Replace(",", ".")) + "','" + Sql(instance.Total_paid_real.Replace(",", ".")) + "','" + Sql(instance.Total_products.Replace(",", ".")) + "','" + Sql(instance.Total_products_wt.Replace(",", ".")) + "','" + Sql(instance.Total_shipping?.Replace(",", ".")) + "','" + Sql(instance.Total_shipping_tax_incl.Replace(",", ".")) + "','" + Sql(instance.Total_shipping_tax_excl.Replace(",", ".")) + "','" + Sql(instance.Carrier_tax_rate?.Replace(",", ".")) + "','" + Sql(instance.Total_wrapping?.Replace(",", ".")) + "','" + Sql(instance.Total_wrapping_tax_incl.Replace(",", ".")) + "','" + Sql(instance.Total_wrapping_tax_excl.Replace(",", ".")) + "','" + Sql(instance.Invoice_number) + "','" + Sql(instance.Delivery_number) + "','" + Sql(instance.Invoice_date) + "','" + Sql(instance.Delivery_date) + "','" + Sql(instance.Valid) + "','" + Sql(instance.Date_add) + "','" + Sql(instance.Date_upd) + "');");
                // Same result as Insert: the value from ejecutarComando, or 0 through the catch
                // below.
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Overwrites the same 43 columns that Insert writes on the row whose id_order matches
        /// instance.Id_order; fields left null on the DTO are written as ''.
        /// </summary>
        public async Task Update(ps_ordersDTO instance)
        {
            // Unlike Insert, failures are not turned into a return value; the catch only rethrows.
            try
            {
                // The int from ejecutarComando is kept in a local and not returned, so callers
                // cannot tell from this method how many rows changed. A null Id_order makes the
                // WHERE compare against ''.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "orders` set `reference`='" + Sql(instance.Reference) + "', `id_shop_group`='" + Sql(instance.Id_shop_group) + "', `id_shop`='" + Sql(instance.Id_shop) + "', `id_carrier`='" + Sql(instance.Id_carrier) + "', `id_lang`='" + Sql(instance.Id_lang) + "', `id_customer`='" + Sql(instance.Id_customer) + "', `id_cart`='" + Sql(instance.Id_cart) + "', `id_currency`='" + Sql(instance.Id_currency) + "', `id_address_delivery`='" + Sql(instance.Id_address_delivery) + "', `id_address_invoice`='" + Sql(instance.Id_address_invoice) + "', `current_state`='" + Sql(instance.Current_state) + "', `secure_key`='" + Sql(instance.Secure_key) + "', `payment`='" + Sql(instance.Payment) + "', `conversion_rate`='" + Sql(instance.Conversion_rate) + "', `module`='" + Sql(instance.Module) + "', `recyclable`='" + Sql(instance.Recyclable) + "', `gift`='" + Sql(instance.Gift) + "', `gift_message`='" + Sql(instance.Gift_message) + "', `mobile_theme`='" + Sql(instance.Mobile_theme) + "', `shipping_number`='" + Sql(instance.Shipping_number) + "', `total_discounts`='" + Sql(instance.Total_discounts.Replace(",", "."))  + "', `total_discounts_tax_incl`='" + Sql(instance.Total_discounts_tax_incl.Replace(",", "."))  + "', `total_discounts_tax_excl`='" + Sql(instance.Total_discounts_tax_excl.Replace(",", "."))  + "', `total_paid`='" + Sql(instance.Total_paid.Replace(",", "."))  + "', `total_paid_tax_incl`='" + Sql(instance.Total_paid_tax_incl.Replace(",", "."))  + "', `total_paid_tax_excl`='" + Sql(instance.Total_paid_tax_excl.Replace(",", "."))  + "', `total_paid_real`='" + Sql(instance.Total_paid_real.Replace(",", "."))  + "', `total_products`='" + Sql(instance.Total_products.Replace(",", "."))  + "', `total_products_wt`='" + Sql(instance.Total_products_wt.Replace(",", "."))  + "', `total_shipping`='" + Sql(instance.Total_shipping?.Replace(",", "."))  + "', `total_shipping_tax_incl`='" + Sql(instance.Total_shipping_tax_incl.Replace(",", "."))  + "', `total_shipping_tax_excl`='" + Sql(instance.Total_shipping_tax_excl.Replace(",", "."))  + "', `carrier_tax_rate`='" + Sql(instance.Carrier_tax_rate?.Replace(",", "."))  + "', `total_wrapping`='" + Sql(instance.Total_wrapping?.Replace(",", "."))  + "', `total_wrapping_tax_incl`='" + Sql(instance.Total_wrapping_tax_incl.Replace(",", "."))  + "', `total_wrapping_tax_excl`='" + Sql(instance.Total_wrapping_tax_excl.Replace(",", "."))  + "', `invoice_number`='" + Sql(instance.Invoice_number) + "', `delivery_number`='" + Sql(instance.Delivery_number) + "', `invoice_date`='" + Sql(instance.Invoice_date) + "', `delivery_date`='" + Sql(instance.Delivery_date) + "', `valid`='" + Sql(instance.Valid) + "', `date_add`='" + Sql(instance.Date_add) + "', `date_upd`='" + Sql(instance.Date_upd) + "'  where `id_order`= '" + Sql(instance.Id_order) + "';");
            }
            catch (Exception e)
            {
                // A bare throw keeps the original stack trace, so a NullReferenceException from a
                // money field reaches the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE text as Update to the same prefixed table; any change to one
        /// column list has to be mirrored here.
        /// </summary>
        public async Task UpdateDirectly(ps_ordersDTO instance, string constant, string tableName)
        {
            try
            {
                // Same null rules as Update: Total_shipping, Carrier_tax_rate and Total_wrapping
                // tolerate null, the other money fields throw.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "orders` set `reference`='" + Sql(instance.Reference) + "', `id_shop_group`='" + Sql(instance.Id_shop_group) + "', `id_shop`='" + Sql(instance.Id_shop) + "', `id_carrier`='" + Sql(instance.Id_carrier) + "', `id_lang`='" + Sql(instance.Id_lang) + "', `id_customer`='" + Sql(instance.Id_customer) + "', `id_cart`='" + Sql(instance.Id_cart) + "', `id_currency`='" + Sql(instance.Id_currency) + "', `id_address_delivery`='" + Sql(instance.Id_address_delivery) + "', `id_address_invoice`='" + Sql(instance.Id_address_invoice) + "', `current_state`='" + Sql(instance.Current_state) + "', `secure_key`='" + Sql(instance.Secure_key) + "', `payment`='" + Sql(instance.Payment) + "', `conversion_rate`='" + Sql(instance.Conversion_rate) + "', `module`='" + Sql(instance.Module) + "', `recyclable`='" + Sql(instance.Recyclable) + "', `gift`='" + Sql(instance.Gift) + "', `gift_message`='" + Sql(instance.Gift_message) + "', `mobile_theme`='" + Sql(instance.Mobile_theme) + "', `shipping_number`='" + Sql(instance.Shipping_number) + "', `total_discounts`='" + Sql(instance.Total_discounts.Replace(",", ".")) + "', `total_discounts_tax_incl`='" + Sql(instance.Total_discounts_tax_incl.Replace(",", ".")) + "', `total_discounts_tax_excl`='" + Sql(instance.Total_discounts_tax_excl.Replace(",", ".")) + "', `total_paid`='" + Sql(instance.Total_paid.Replace(",", ".")) + "', `total_paid_tax_incl`='" + Sql(instance.Total_paid_tax_incl.Replace(",", ".")) + "', `total_paid_tax_excl`='" + Sql(instance.Total_paid_tax_excl.Replace(",", ".")) + "', `total_paid_real`='" + Sql(instance.Total_paid_real.Replace(",", ".")) + "', `total_products`='" + Sql(instance.Total_products.Replace(",", ".")) + "', `total_products_wt`='" + Sql(instance.Total_products_wt.Replace(",", ".")) + "', `total_shipping`='" + Sql(instance.Total_shipping?.Replace(",", ".")) + "', `total_shipping_tax_incl`='" + Sql(instance.Total_shipping_tax_incl.Replace(",", ".")) + "', `total_shipping_tax_excl`='" + Sql(instance.Total_shipping_tax_excl.Replace(",", ".")) + "', `carrier_tax_rate`='" + Sql(instance.Carrier_tax_rate?.Replace(",", ".")) + "', `total_wrapping`='" + Sql(instance.Total_wrapping?.Replace(",", ".")) + "', `total_wrapping_tax_incl`='" + Sql(instance.Total_wrapping_tax_incl.Replace(",", ".")) + "', `total_wrapping_tax_excl`='" + Sql(instance.Total_wrapping_tax_excl.Replace(",", ".")) + "', `invoice_number`='" + Sql(instance.Invoice_number) + "', `delivery_number`='" + Sql(instance.Delivery_number) + "', `invoice_date`='" + Sql(instance.Invoice_date) + "', `delivery_date`='" + Sql(instance.Delivery_date) + "', `valid`='" + Sql(instance.Valid) + "', `date_add`='" + Sql(instance.Date_add) + "', `date_upd`='" + Sql(instance.Date_upd) + "'  where `id_order`= '" + Sql(instance.Id_order) + "';");
            }
            catch (Exception e)
            {
                // Rethrows with the original stack trace, as Update does.
                throw;
            }
        }
        /// <summary>
        /// Deletes only when id_order and nine other id columns all equal the DTO's values; if any
        /// one differs from the stored row, for example a changed id_carrier, no row is removed and
        /// no error is raised here.
        /// </summary>
        public async Task Delete(ps_ordersDTO instance)
        {
            try
            {
                // Each id is quoted and escaped like text; a null id becomes '' and will only
                // match a stored empty string.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "orders` WHERE `id_order` = '" + Sql(instance.Id_order) + "' AND `id_address_delivery`= '" + Sql(instance.Id_address_delivery) + "' AND `id_address_invoice`= '" + Sql(instance.Id_address_invoice) + "' AND `id_carrier`= '" + Sql(instance.Id_carrier) + "' AND `id_cart`= '" + Sql(instance.Id_cart) + "' AND `id_currency`= '" + Sql(instance.Id_currency) + "' AND `id_customer`= '" + Sql(instance.Id_customer) + "' AND `id_lang`= '" + Sql(instance.Id_lang) + "' AND `id_shop`= '" + Sql(instance.Id_shop) + "' AND `id_shop_group`= '" + Sql(instance.Id_shop_group) + "';");
            }
            catch (Exception e)
            {
                // Database errors pass straight to the caller.
                throw;
            }
        }

        /// <summary>
        /// Runs the same DELETE text as Delete, with the same ten-column match.
        /// </summary>
        public async Task DeleteDirectly(ps_ordersDTO instance, string constant, string tableName)
        {
            try
            {
                // The WHERE clause here must keep the same columns as in Delete so both remove the
                // same rows.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "orders` WHERE `id_order` = '" + Sql(instance.Id_order) + "' AND `id_address_delivery`= '" + Sql(instance.Id_address_delivery) + "' AND `id_address_invoice`= '" + Sql(instance.Id_address_invoice) + "' AND `id_carrier`= '" + Sql(instance.Id_carrier) + "' AND `id_cart`= '" + Sql(instance.Id_cart) + "' AND `id_currency`= '" + Sql(instance.Id_currency) + "' AND `id_customer`= '" + Sql(instance.Id_customer) + "' AND `id_lang`= '" + Sql(instance.Id_lang) + "' AND `id_shop`= '" + Sql(instance.Id_shop) + "' AND `id_shop_group`= '" + Sql(instance.Id_shop_group) + "';");
            }
            catch (Exception e)
            {
                // Rethrows, keeping the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Shared by every statement to turn any value into text that can sit inside single quotes
        /// in MySQL.
        /// </summary>
        private static string Sql(object value)
        {
            // Null becomes an empty string; otherwise ToString is escaped, so O'Hara becomes
            // O''Hara and a\b becomes a\\b. Numbers use ToString with the current culture, which
            // is why the money fields swap commas for dots before reaching this method.
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
