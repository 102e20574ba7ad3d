/*
 * Maps the prefixed paypal_customer table, which links id_customer to a paypal_email under the key
 * id_paypal_customer, to ps_paypal_customerDTO objects. Each statement is concatenated from
 * escaped, single-quoted values and executed by the inherited ejecutarConsulta or ejecutarComando.
 * The table name is strBDPrefix plus "paypal_customer", read on every call. The DTO's key is read
 * through Id_paypal_custome. Insert methods return 0 on any exception; update and delete methods
 * rethrow.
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
    public class PsPaypalCustomerTable : QueryBD<ps_paypal_customerDTO>, IAccesoDatos<ps_paypal_customerDTO>
    {
        ISettingsService settingsService;
        public PsPaypalCustomerTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_paypal_customerDTO>> Select()
        {
            var lstPaypalCustomer = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "paypal_customer;");
            return lstPaypalCustomer;
        }
        /// <summary>
        /// Filters on id_paypal_customer, compared against strID as a quoted literal.
        /// </summary>
        public async Task<List<ps_paypal_customerDTO>> Select(string strID)
        {
            var lstPaypalCustomer = await ejecutarConsulta
                ("SELECT * from " + this.settingsService.strBDPrefix + "paypal_customer WHERE id_paypal_customer = '" + SqlValue.Escape(strID) + "' ;");
            return lstPaypalCustomer;
        }
        /// <summary>
        /// Writes id_customer and paypal_email only, so id_paypal_customer comes from the table
        /// definition. Returns the ejecutarComando result, or 0 when any exception is caught.
        /// </summary>
        public async Task<int> Insert(ps_paypal_customerDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "paypal_customer` " +
                    "(`id_customer`,`paypal_email`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_customer) + "','" + SqlValue.Escape(instance.Paypal_email) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_paypal_customerDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "paypal_customer` " +
                    "(`id_customer`,`paypal_email`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_customer) + "','" + SqlValue.Escape(instance.Paypal_email) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Updates both id_customer and paypal_email of the row matched through Id_paypal_custome,
        /// so the customer link itself can be moved. Errors propagate.
        /// </summary>
        public async Task Update(ps_paypal_customerDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "paypal_customer` set `id_customer`='" + SqlValue.Escape(instance.Id_customer) + "', `paypal_email`='" + SqlValue.Escape(instance.Paypal_email) + "'  where `id_paypal_customer`= '" + SqlValue.Escape(instance.Id_paypal_custome) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task UpdateDirectly(ps_paypal_customerDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "paypal_customer` set `id_customer`='" + SqlValue.Escape(instance.Id_customer) + "', `paypal_email`='" + SqlValue.Escape(instance.Paypal_email) + "'  where `id_paypal_customer`= '" + SqlValue.Escape(instance.Id_paypal_custome) + "';");
            }
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Requires both id_paypal_customer and id_customer to match, so a DTO with an outdated
        /// Id_customer deletes no row. Update, by contrast, matches on the key alone.
        /// </summary>
        public async Task Delete(ps_paypal_customerDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "paypal_customer` WHERE `id_paypal_customer` = '" + SqlValue.Escape(instance.Id_paypal_custome) + "' AND `id_customer`= '" + SqlValue.Escape(instance.Id_customer) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task DeleteDirectly(ps_paypal_customerDTO instance, string constant, string tableName)
        {
            try
            {
                // This is the same statement as Delete. Errors reach the caller here as well.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "paypal_customer` WHERE `id_paypal_customer` = '" + SqlValue.Escape(instance.Id_paypal_custome) + "' AND `id_customer`= '" + SqlValue.Escape(instance.Id_customer) + "';");
            }
            catch (Exception)
            { throw; }
        }
    }
}
