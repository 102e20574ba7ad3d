/*
 * Maps rows of the prefixed order_invoice table to ps_order_invoiceDTO objects and back by
 * building each SQL statement as a string. Every statement reads the table prefix from the
 * injected settings service at the moment it is built. Reads go through the inherited
 * ejecutarConsulta, which returns a typed DTO list. Writes go through ejecutarComando, which
 * returns an int. Each value is passed through SqlText.Escape and wrapped in single quotes before
 * being joined into the text, and the two insert methods return 0 on any failure, whereas the
 * update and delete methods let exceptions reach the caller.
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
    /// Binding the base query helpers to ps_order_invoiceDTO lets ejecutarConsulta hand back rows
    /// already as DTOs, so no mapping code is needed here.
    /// </summary>
    public class PsOrderInvoiceTable : QueryBD<ps_order_invoiceDTO>,  IAccesoDatos<ps_order_invoiceDTO>
    {
        #region Atributsos

        /// <summary>
        /// Supplies strBDPrefix, which is prepended to order_invoice in every statement. Every
        /// public method dereferences it, so it must be set before any query runs.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        #region Constructor

        /// <summary>
        /// There is no null check, so a null service only shows up as a NullReferenceException on
        /// the first statement built.
        /// </summary>
        public PsOrderInvoiceTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #endregion

        #region Metodos Publicos

        
        /// <summary>
        /// No filter or ORDER BY is applied, so the list holds the rows in whatever order the
        /// server returns them.
        /// </summary>
        public async Task<List<ps_order_invoiceDTO>> Select()
        {
            List<ps_order_invoiceDTO> lstOrderInvoice =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_invoice;");
            return lstOrderInvoice;
        }

        
        /// <summary>
        /// The id is compared as a quoted literal; for example, strID "7" becomes WHERE
        /// id_order_invoice = '7'. The result is still a list, so callers pick the element
        /// themselves.
        /// </summary>
        public async Task<List<ps_order_invoiceDTO>> Select(string strID)
        {
            List<ps_order_invoiceDTO> lstOrderInvoice =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_invoice WHERE id_order_invoice = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderInvoice;
        }

        

        public async Task<int> Insert(ps_order_invoiceDTO instance)
        {
            try
            {
                // Columns and values are listed in the same order, 17 of each, and
                // id_order_invoice is not written. Before escaping, the money fields have commas
                // swapped for dots, so a culture-formatted "12,50" is stored as "12.50". A null
                // money field throws on Replace before anything is sent, and the catch below
                // handles it.
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" +settingsService.strBDPrefix+"order_invoice` (`id_order`,`number`,`delivery_number`,`delivery_date`,`total_discount_tax_excl`,`total_discount_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products`,`total_products_wt`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`shipping_tax_computation_method`,`total_wrapping_tax_excl`,`total_wrapping_tax_incl`,`note`,`date_add`) VALUES('" +
                            SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Number) + "','" + SqlText.Escape(instance.Delivery_number) + "','" +
                            SqlText.Escape(instance.Delivery_date) + "','" +
                            SqlText.Escape(instance.Total_discount_tax_excl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_discount_tax_incl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_paid_tax_excl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_paid_tax_incl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_products.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_products_wt.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_shipping_tax_excl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_shipping_tax_incl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Shipping_tax_computation_method) + "','" +
                            SqlText.Escape(instance.Total_wrapping_tax_excl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_wrapping_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Note) + "','" +
                            SqlText.Escape(instance.Date_add) + "');");
                // Passes on ejecutarComando's int unchanged; what that number means is decided by
                // the base class.
                return baseId;
            }
            catch (Exception e)
            {
                // Every failure, whether a null money field hitting Replace or a database error,
                // becomes 0. The exception itself is discarded, so callers cannot tell the causes
                // apart or tell them from a command that returned 0.
                return 0;
            }
        }

        /// <summary>
        /// Sends the same INSERT text as Insert, against the settings prefix, with the same
        /// 0-on-failure result.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_invoiceDTO instance, string constant, string tableName)
        {
            try
            {
                // The column list, the comma-to-dot conversion and the escaping match Insert field
                // for field, so a change to one statement has to be copied to the other.
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_invoice` (`id_order`,`number`,`delivery_number`,`delivery_date`,`total_discount_tax_excl`,`total_discount_tax_incl`,`total_paid_tax_excl`,`total_paid_tax_incl`,`total_products`,`total_products_wt`,`total_shipping_tax_excl`,`total_shipping_tax_incl`,`shipping_tax_computation_method`,`total_wrapping_tax_excl`,`total_wrapping_tax_incl`,`note`,`date_add`) VALUES('" +
                            SqlText.Escape(instance.Id_order) + "','" + SqlText.Escape(instance.Number) + "','" + SqlText.Escape(instance.Delivery_number) + "','" +
                            SqlText.Escape(instance.Delivery_date) + "','" +
                            SqlText.Escape(instance.Total_discount_tax_excl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_discount_tax_incl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_paid_tax_excl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_paid_tax_incl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_products.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_products_wt.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_shipping_tax_excl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_shipping_tax_incl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Shipping_tax_computation_method) + "','" +
                            SqlText.Escape(instance.Total_wrapping_tax_excl.Replace(',', '.')) + "','" +
                            SqlText.Escape(instance.Total_wrapping_tax_incl.Replace(',', '.')) + "','" + SqlText.Escape(instance.Note) + "','" +
                            SqlText.Escape(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // As in Insert, the exception is dropped and 0 is returned.
                return 0;
            }
        }

        /// <summary>
        /// Rewrites all 17 non-key columns, date_add included, on rows whose id_order_invoice
        /// equals the DTO's. A DTO only partly filled from the current row will overwrite the
        /// stored values with its own.
        /// </summary>
        public async Task Update(ps_order_invoiceDTO instance)
        {
            try
            {
                // The key in the WHERE clause is quoted like the other values; for example,
                // Id_order_invoice "15" yields where `id_order_invoice`= '15'.
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_invoice` set `id_order`='" + SqlText.Escape(instance.Id_order) + "', `number`='" + SqlText.Escape(instance.Number) +
                            "', `delivery_number`='" + SqlText.Escape(instance.Delivery_number) + "', `delivery_date`='" +
                            SqlText.Escape(instance.Delivery_date) + "', `total_discount_tax_excl`='" +
                            SqlText.Escape(instance.Total_discount_tax_excl) + "', `total_discount_tax_incl`='" +
                            SqlText.Escape(instance.Total_discount_tax_incl) + "', `total_paid_tax_excl`='" +
                            SqlText.Escape(instance.Total_paid_tax_excl) + "', `total_paid_tax_incl`='" +
                            SqlText.Escape(instance.Total_paid_tax_incl) + "', `total_products`='" + SqlText.Escape(instance.Total_products) +
                            "', `total_products_wt`='" + SqlText.Escape(instance.Total_products_wt) + "', `total_shipping_tax_excl`='" +
                            SqlText.Escape(instance.Total_shipping_tax_excl) + "', `total_shipping_tax_incl`='" +
                            SqlText.Escape(instance.Total_shipping_tax_incl) + "', `shipping_tax_computation_method`='" +
                            SqlText.Escape(instance.Shipping_tax_computation_method) + "', `total_wrapping_tax_excl`='" +
                            SqlText.Escape(instance.Total_wrapping_tax_excl) + "', `total_wrapping_tax_incl`='" +
                            SqlText.Escape(instance.Total_wrapping_tax_incl) + "', `note`='" + SqlText.Escape(instance.Note) + "', `date_add`='" +
                            SqlText.Escape(instance.Date_add) + "'  where `id_order_invoice`= '" + SqlText.Escape(instance.Id_order_invoice) + "';");
            }
            catch (Exception e)
            {
                // A bare throw keeps the original stack trace, so callers see the database error
                // itself rather than the 0 that Insert would give.
                throw;
            }
        }

        /// <summary>
        /// Builds the same UPDATE as Update from the same DTO fields and the settings prefix.
        /// </summary>
        public async Task UpdateDirectly(ps_order_invoiceDTO instance, string constant, string tableName)
        {
            try
            {
                // Keep this text identical to Update's, since the two methods write the same
                // columns in the same order.
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_invoice` set `id_order`='" + SqlText.Escape(instance.Id_order) + "', `number`='" + SqlText.Escape(instance.Number) +
                            "', `delivery_number`='" + SqlText.Escape(instance.Delivery_number) + "', `delivery_date`='" +
                            SqlText.Escape(instance.Delivery_date) + "', `total_discount_tax_excl`='" +
                            SqlText.Escape(instance.Total_discount_tax_excl) + "', `total_discount_tax_incl`='" +
                            SqlText.Escape(instance.Total_discount_tax_incl) + "', `total_paid_tax_excl`='" +
                            SqlText.Escape(instance.Total_paid_tax_excl) + "', `total_paid_tax_incl`='" +
                            SqlText.Escape(instance.Total_paid_tax_incl) + "', `total_products`='" + SqlText.Escape(instance.Total_products) +
                            "', `total_products_wt`='" + SqlText.Escape(instance.Total_products_wt) + "', `total_shipping_tax_excl`='" +
                            SqlText.Escape(instance.Total_shipping_tax_excl) + "', `total_shipping_tax_incl`='" +
                            SqlText.Escape(instance.Total_shipping_tax_incl) + "', `shipping_tax_computation_method`='" +
                            SqlText.Escape(instance.Shipping_tax_computation_method) + "', `total_wrapping_tax_excl`='" +
                            SqlText.Escape(instance.Total_wrapping_tax_excl) + "', `total_wrapping_tax_incl`='" +
                            SqlText.Escape(instance.Total_wrapping_tax_incl) + "', `note`='" + SqlText.Escape(instance.Note) + "', `date_add`='" +
                            SqlText.Escape(instance.Date_add) + "'  where `id_order_invoice`= '" + SqlText.Escape(instance.Id_order_invoice) + "';");
            }
            catch (Exception e)
            {
                // The exception propagates unchanged, just as in Update.
                throw;
            }
        }

        /// <summary>
        /// Only Id_order_invoice is read from the DTO, so a DTO carrying just its key is enough to
        /// remove the matching rows.
        /// </summary>
        public async Task Delete(ps_order_invoiceDTO instance)
        {
            try
            {
                // The key is escaped and quoted; for example, "15" gives WHERE `id_order_invoice`
                // = '15'.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_invoice` WHERE `id_order_invoice` = '" + SqlText.Escape(instance.Id_order_invoice) + "'");
            }
            catch (Exception e)
            {
                // The exception is rethrown with its stack trace intact, so a failed delete never
                // passes silently.
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete, keyed only by Id_order_invoice under the settings
        /// prefix.
        /// </summary>
        public async Task DeleteDirectly(ps_order_invoiceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_invoice` WHERE `id_order_invoice` = '" + SqlText.Escape(instance.Id_order_invoice) + "'");
            }
            catch (Exception e)
            {
                // Failures reach the caller exactly as they do from Delete.
                throw;
            }
        }

        #endregion
    }
}
