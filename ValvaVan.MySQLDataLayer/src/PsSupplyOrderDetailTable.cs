/*
 * Maps rows of the prefixed supply_order_detail table to ps_supply_order_detailDTO objects and
 * back, building each SQL statement as one concatenated string. Reads go through the inherited
 * ejecutarConsulta and writes through ejecutarComando, both from QueryBD. The table name is read
 * from settingsService.strBDPrefix on every call, so the settings service given to the constructor
 * must already hold the prefix. Values in the keyed select, inserts and updates pass through
 * Escape and are wrapped in single quotes, while deletes append the key as it is. Each Directly
 * variant sends the same statement as its plain counterpart.
 */
#region using

using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using Devart.Data.MySql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;

#endregion

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Serves as the IAccesoDatos implementation for ps_supply_order_detailDTO, with results mapped
    /// by the QueryBD base.
    /// </summary>
    public class PsSupplyOrderDetailTable : QueryBD<ValvaVan.Model.Object.ps_supply_order_detailDTO>, IAccesoDatos<ps_supply_order_detailDTO>
    {
        /// <summary>
        /// Is read at every query to build the table name, so a change to strBDPrefix takes effect
        /// on the next call without rebuilding this object.
        /// </summary>
        private ISettingsService settingsService;

        public PsSupplyOrderDetailTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Turns any value into text that can sit between single quotes in the generated SQL.
        /// </summary>
        private static string Escape(object value)
        {
            if (value == null)
            {
                // A null value becomes an empty string, so a null DTO field is written as ''
                // rather than as SQL NULL.
                return string.Empty;
            }
            // Backslashes are doubled and each single quote becomes two, for example O'Brien\A
            // becomes O''Brien\\A, so the text stays inside its quoted literal.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every row of the table, mapped by ejecutarConsulta into DTOs.
        /// </summary>
        public async Task<List<ValvaVan.Model.Object.ps_supply_order_detailDTO>> Select()
        {
            List<ValvaVan.Model.Object.ps_supply_order_detailDTO> lstSupplyOrderDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_detail;");
            return lstSupplyOrderDetail;
        }

        public async Task<List<ValvaVan.Model.Object.ps_supply_order_detailDTO>> Select(string strID)
        {
            // With prefix "ps_" and strID "12" the statement reads SELECT * from
            // ps_supply_order_detail WHERE id_supply_order_detail = '12' ; and the key is compared
            // as a quoted literal, so the list holds at most the matching rows and is empty when
            // none match.
            List<ValvaVan.Model.Object.ps_supply_order_detailDTO> lstSupplyOrderDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supply_order_detail WHERE id_supply_order_detail = '" + Escape(strID) + "' ;");
            return lstSupplyOrderDetail;
        }

        /// <summary>
        /// Writes every column except id_supply_order_detail, so the key is left for the database
        /// to supply.
        /// </summary>
        public async Task<int> Insert(ValvaVan.Model.Object.ps_supply_order_detailDTO instance)
        {
            try
            {
                // The column list and the VALUES list must stay in the same order, since values
                // are matched to columns by position only.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_detail` (`id_supply_order`,`id_currency`,`id_product`,`id_product_attribute`,`reference`,`supplier_reference`,`name`,`ean13`,`upc`,`exchange_rate`,`unit_price_te`,`quantity_expected`,`quantity_received`,`price_te`,`discount_rate`,`discount_value_te`,`price_with_discount_te`,`tax_rate`,`tax_value`,`price_ti`,`tax_value_with_order_discount`,`price_with_order_discount_te`) VALUES('" + Escape(instance.Id_supply_order) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Id_product_attribute) + "','" + Escape(instance.Reference) + "','" + Escape(instance.Supplier_reference) + "','" + Escape(instance.Name) + "','" + Escape(instance.Ean13) + "','" + Escape(instance.Upc) + "','" + Escape(instance.Exchange_rate) + "','" + Escape(instance.Unit_price_te) + "','" + Escape(instance.Quantity_expected) + "','" + Escape(instance.Quantity_received) + "','" + Escape(instance.Price_te) + "','" + Escape(instance.Discount_rate) + "','" + Escape(instance.Discount_value_te) + "','" + Escape(instance.Price_with_discount_te) + "','" + Escape(instance.Tax_rate) + "','" + Escape(instance.Tax_value) + "','" + Escape(instance.Price_ti) + "','" + Escape(instance.Tax_value_with_order_discount) + "','" + Escape(instance.Price_with_order_discount_te) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception from ejecutarComando is swallowed here and the caller receives 0
                // instead.
                return 0;
            }
        }

        /// <summary>
        /// Builds the same INSERT as Insert, with the constant and tableName arguments taking no
        /// part in the statement.
        /// </summary>
        public async Task<int> InsertDirectly(ValvaVan.Model.Object.ps_supply_order_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supply_order_detail` (`id_supply_order`,`id_currency`,`id_product`,`id_product_attribute`,`reference`,`supplier_reference`,`name`,`ean13`,`upc`,`exchange_rate`,`unit_price_te`,`quantity_expected`,`quantity_received`,`price_te`,`discount_rate`,`discount_value_te`,`price_with_discount_te`,`tax_rate`,`tax_value`,`price_ti`,`tax_value_with_order_discount`,`price_with_order_discount_te`) VALUES('" + Escape(instance.Id_supply_order) + "','" + Escape(instance.Id_currency) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Id_product_attribute) + "','" + Escape(instance.Reference) + "','" + Escape(instance.Supplier_reference) + "','" + Escape(instance.Name) + "','" + Escape(instance.Ean13) + "','" + Escape(instance.Upc) + "','" + Escape(instance.Exchange_rate) + "','" + Escape(instance.Unit_price_te) + "','" + Escape(instance.Quantity_expected) + "','" + Escape(instance.Quantity_received) + "','" + Escape(instance.Price_te) + "','" + Escape(instance.Discount_rate) + "','" + Escape(instance.Discount_value_te) + "','" + Escape(instance.Price_with_discount_te) + "','" + Escape(instance.Tax_rate) + "','" + Escape(instance.Tax_value) + "','" + Escape(instance.Price_ti) + "','" + Escape(instance.Tax_value_with_order_discount) + "','" + Escape(instance.Price_with_order_discount_te) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Overwrites all twenty-two data columns of the row whose id_supply_order_detail equals
        /// the DTO's key.
        /// </summary>
        public async Task Update(ValvaVan.Model.Object.ps_supply_order_detailDTO instance)
        {
            try
            {
                // Every column is set, so fields left null on the DTO are written as empty
                // strings; the key in the WHERE clause is escaped and quoted like the other
                // values.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_detail` set `id_supply_order`='" + Escape(instance.Id_supply_order) + "', `id_currency`='" + Escape(instance.Id_currency) + "', `id_product`='" + Escape(instance.Id_product) + "', `id_product_attribute`='" + Escape(instance.Id_product_attribute) + "', `reference`='" + Escape(instance.Reference) + "', `supplier_reference`='" + Escape(instance.Supplier_reference) + "', `name`='" + Escape(instance.Name) + "', `ean13`='" + Escape(instance.Ean13) + "', `upc`='" + Escape(instance.Upc) + "', `exchange_rate`='" + Escape(instance.Exchange_rate) + "', `unit_price_te`='" + Escape(instance.Unit_price_te) + "', `quantity_expected`='" + Escape(instance.Quantity_expected) + "', `quantity_received`='" + Escape(instance.Quantity_received) + "', `price_te`='" + Escape(instance.Price_te) + "', `discount_rate`='" + Escape(instance.Discount_rate) + "', `discount_value_te`='" + Escape(instance.Discount_value_te) + "', `price_with_discount_te`='" + Escape(instance.Price_with_discount_te) + "', `tax_rate`='" + Escape(instance.Tax_rate) + "', `tax_value`='" + Escape(instance.Tax_value) + "', `price_ti`='" + Escape(instance.Price_ti) + "', `tax_value_with_order_discount`='" + Escape(instance.Tax_value_with_order_discount) + "', `price_with_order_discount_te`='" + Escape(instance.Price_with_order_discount_te) + "'  where `id_supply_order_detail`= '" + Escape(instance.Id_supply_order_detail) + "';");
            }
            catch (Exception)
            {
                // Unlike Insert, failures are rethrown unchanged, so callers must handle database
                // errors themselves.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE as Update; the constant and tableName arguments are not read.
        /// </summary>
        public async Task UpdateDirectly(ValvaVan.Model.Object.ps_supply_order_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supply_order_detail` set `id_supply_order`='" + Escape(instance.Id_supply_order) + "', `id_currency`='" + Escape(instance.Id_currency) + "', `id_product`='" + Escape(instance.Id_product) + "', `id_product_attribute`='" + Escape(instance.Id_product_attribute) + "', `reference`='" + Escape(instance.Reference) + "', `supplier_reference`='" + Escape(instance.Supplier_reference) + "', `name`='" + Escape(instance.Name) + "', `ean13`='" + Escape(instance.Ean13) + "', `upc`='" + Escape(instance.Upc) + "', `exchange_rate`='" + Escape(instance.Exchange_rate) + "', `unit_price_te`='" + Escape(instance.Unit_price_te) + "', `quantity_expected`='" + Escape(instance.Quantity_expected) + "', `quantity_received`='" + Escape(instance.Quantity_received) + "', `price_te`='" + Escape(instance.Price_te) + "', `discount_rate`='" + Escape(instance.Discount_rate) + "', `discount_value_te`='" + Escape(instance.Discount_value_te) + "', `price_with_discount_te`='" + Escape(instance.Price_with_discount_te) + "', `tax_rate`='" + Escape(instance.Tax_rate) + "', `tax_value`='" + Escape(instance.Tax_value) + "', `price_ti`='" + Escape(instance.Price_ti) + "', `tax_value_with_order_discount`='" + Escape(instance.Tax_value_with_order_discount) + "', `price_with_order_discount_te`='" + Escape(instance.Price_with_order_discount_te) + "'  where `id_supply_order_detail`= '" + Escape(instance.Id_supply_order_detail) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the single row keyed by the DTO's id_supply_order_detail.
        /// </summary>
        public async Task Delete(ValvaVan.Model.Object.ps_supply_order_detailDTO instance)
        {
            try
            {
                // The key is concatenated through its own ToString without Escape or quotes, so
                // the statement compares against a bare value such as = 12, and a null key yields
                // a statement ending in = with no operand.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "supply_order_detail` WHERE `id_supply_order_detail` = " + instance.Id_supply_order_detail);
            }
            catch (Exception)
            {
                // Any failure from the command propagates to the caller.
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete, again ignoring the constant and tableName arguments.
        /// </summary>
        public async Task DeleteDirectly(ValvaVan.Model.Object.ps_supply_order_detailDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "supply_order_detail` WHERE `id_supply_order_detail` = " + instance.Id_supply_order_detail);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
