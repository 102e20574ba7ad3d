/*
 * Maps the prefixed paypal_order table, one payment record per shop order, to ps_paypal_orderDTO
 * objects. Each statement is built as text, with every value escaped by SqlValue.Escape and
 * single-quoted, then run by the inherited ejecutarConsulta or ejecutarComando. Select by key and
 * Update find rows by id_order alone. Delete requires id_invoice, id_order and id_transaction to
 * match together. The insert methods return 0 on any exception, while the update and delete
 * methods rethrow. Each Directly variant issues the same statement as its plain method.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;
using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsPaypalOrderTable : QueryBD<ps_paypal_orderDTO>, IAccesoDatos<ps_paypal_orderDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix; the "paypal_order" suffix is appended at each call.
        /// </summary>
        ISettingsService settingsService;
        public PsPaypalOrderTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_paypal_orderDTO>> Select()
        {
            var lstPaypalOrder = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "paypal_order;");
            return lstPaypalOrder;
        }
        /// <summary>
        /// Filters on id_order, so the lookup key is the order id rather than a key of this table's
        /// own.
        /// </summary>
        public async Task<List<ps_paypal_orderDTO>> Select(string strID)
        {
            var lstPaypalOrder = await ejecutarConsulta
                ("SELECT * from " + this.settingsService.strBDPrefix + "paypal_order WHERE id_order = '" + SqlValue.Escape(strID) + "' ;");
            return lstPaypalOrder;
        }
        /// <summary>
        /// All ten columns come from the DTO, including id_order, which the caller must fill in. A
        /// failure is reported only as a return value of 0.
        /// </summary>
        public async Task<int> Insert(ps_paypal_orderDTO instance)
        {
            try
            {
                // Each value is converted with ToString through Escape, so numeric fields such as
                // Total_paid and Shipping are sent as quoted text, and a null field is written as
                // '' rather than NULL.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "paypal_order` " +
                    "(`id_order`,`id_transaction`,`id_invoice`,`currency`,`total_paid`,`shipping`,`capture`,`payment_date`,`payment_method`,`payment_status`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_order) + "','" + SqlValue.Escape(instance.Id_transaction) + "','" + SqlValue.Escape(instance.Id_invoice) + "','" + SqlValue.Escape(instance.Currency) + "','" + SqlValue.Escape(instance.Total_paid) + "','" + SqlValue.Escape(instance.Shipping) + "','" + SqlValue.Escape(instance.Capture) + "','" + SqlValue.Escape(instance.Payment_date) + "','" + SqlValue.Escape(instance.Payment_method) + "','" + SqlValue.Escape(instance.Payment_status) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_paypal_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "paypal_order` " +
                    "(`id_order`,`id_transaction`,`id_invoice`,`currency`,`total_paid`,`shipping`,`capture`,`payment_date`,`payment_method`,`payment_status`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_order) + "','" + SqlValue.Escape(instance.Id_transaction) + "','" + SqlValue.Escape(instance.Id_invoice) + "','" + SqlValue.Escape(instance.Currency) + "','" + SqlValue.Escape(instance.Total_paid) + "','" + SqlValue.Escape(instance.Shipping) + "','" + SqlValue.Escape(instance.Capture) + "','" + SqlValue.Escape(instance.Payment_date) + "','" + SqlValue.Escape(instance.Payment_method) + "','" + SqlValue.Escape(instance.Payment_status) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Rewrites the nine non-key columns of every row whose id_order matches. id_order is never
        /// changed here, and errors are rethrown unchanged.
        /// </summary>
        public async Task Update(ps_paypal_orderDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "paypal_order` set `id_transaction`='" + SqlValue.Escape(instance.Id_transaction) + "', `id_invoice`='" + SqlValue.Escape(instance.Id_invoice) + "', `currency`='" + SqlValue.Escape(instance.Currency) + "', `total_paid`='" + SqlValue.Escape(instance.Total_paid) + "', `shipping`='" + SqlValue.Escape(instance.Shipping) + "', `capture`='" + SqlValue.Escape(instance.Capture) + "', `payment_date`='" + SqlValue.Escape(instance.Payment_date) + "', `payment_method`='" + SqlValue.Escape(instance.Payment_method) + "', `payment_status`='" + SqlValue.Escape(instance.Payment_status) + "'  where `id_order`= '" + SqlValue.Escape(instance.Id_order) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task UpdateDirectly(ps_paypal_orderDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "paypal_order` set `id_transaction`='" + SqlValue.Escape(instance.Id_transaction) + "', `id_invoice`='" + SqlValue.Escape(instance.Id_invoice) + "', `currency`='" + SqlValue.Escape(instance.Currency) + "', `total_paid`='" + SqlValue.Escape(instance.Total_paid) + "', `shipping`='" + SqlValue.Escape(instance.Shipping) + "', `capture`='" + SqlValue.Escape(instance.Capture) + "', `payment_date`='" + SqlValue.Escape(instance.Payment_date) + "', `payment_method`='" + SqlValue.Escape(instance.Payment_method) + "', `payment_status`='" + SqlValue.Escape(instance.Payment_status) + "'  where `id_order`= '" + SqlValue.Escape(instance.Id_order) + "';");
            }
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Matches on three columns, so if Update changed id_invoice or id_transaction, a DTO still
        /// holding the old values deletes nothing.
        /// </summary>
        public async Task Delete(ps_paypal_orderDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "paypal_order` WHERE `id_invoice` = '" + SqlValue.Escape(instance.Id_invoice) + "' AND `id_order`= '" + SqlValue.Escape(instance.Id_order) + "' AND `id_transaction`= '" + SqlValue.Escape(instance.Id_transaction) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task DeleteDirectly(ps_paypal_orderDTO instance, string constant, string tableName)
        {
            try
            {
                // This is the same statement as Delete. Failures reach the caller.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "paypal_order` WHERE `id_invoice` = '" + SqlValue.Escape(instance.Id_invoice) + "' AND `id_order`= '" + SqlValue.Escape(instance.Id_order) + "' AND `id_transaction`= '" + SqlValue.Escape(instance.Id_transaction) + "';");
            }
            catch (Exception)
            { throw; }
        }
    }
}
