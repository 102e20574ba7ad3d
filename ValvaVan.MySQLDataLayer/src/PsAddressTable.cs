/*
 * Maps the address table to ps_addressDTO by building SQL text with settingsService.strBDPrefix
 * and running it through the inherited ejecutarConsulta or ejecutarComando. Insert and Update
 * write the same 23 data columns from the DTO, and Update, Delete and Select(strID) all find the
 * row by id_address. Both insert methods return 0 on any exception, while update and delete
 * rethrow it. Each Directly method sends the same statement as its plain counterpart, so a change
 * to one column list must be made in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace  ValvaVan.MySQLDataLayer.Tables
{
    public class PsAddressTable : ValvaVan.MySQLDataLayer.BD.QueryBD<ps_addressDTO>, IAccesoDatos<ps_addressDTO>
    {
        /// <summary>
        /// Source of the table prefix. It is read on every call, so it must be set before the first
        /// query.
        /// </summary>
        ISettingsService settingsService;
        public PsAddressTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_addressDTO>> Select()
        {
            // The prefix is concatenated straight onto "address". With a prefix of "ps_", the
            // query reads ps_address.
            List<ps_addressDTO> lstAddress = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "address;");
            return lstAddress;
        }

        public async Task<List<ps_addressDTO>> Select(String strID)
        {
            // strID is escaped and quoted, then compared to id_address. The result is a list, so
            // callers pick the row from it.
            List<ps_addressDTO> lstAddress = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "address WHERE id_address = '" + SqlText.Escape(strID) + "' ;");
            return lstAddress;
        }

        public async Task<int> Insert(ps_addressDTO instance)
        {
            try
            {
                
                // The column list and the VALUES list are positional and both hold 23 entries. The
                // seventh column, alias, receives instance.Alias. Adding or removing a column in
                // only one list shifts every later value into the wrong column. id_address is not
                // listed, so the table assigns it. date_add, date_upd, active and deleted come
                // from the instance as given, and this code sets no timestamp or default of its
                // own.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "address` (`id_country`,`id_state`,`id_customer`,`id_manufacturer`,`id_supplier`,`id_warehouse`,`alias`,`company`,`lastname`,`firstname`,`address1`,`address2`,`postcode`,`city`,`other`,`phone`,`phone_mobile`,`vat_number`,`dni`,`date_add`,`date_upd`,`active`,`deleted`) VALUES('" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_state) + "','" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Id_manufacturer) + "','" + SqlText.Escape(instance.Id_supplier) + "','" + SqlText.Escape(instance.Id_warehouse) + "','" + SqlText.Escape(instance.Alias) + "','" + SqlText.Escape(instance.Company) + "','" + SqlText.Escape(instance.Lastname) + "','" + SqlText.Escape(instance.Firstname) + "','" + SqlText.Escape(instance.Address1) + "','" + SqlText.Escape(instance.Address2) + "','" + SqlText.Escape(instance.Postcode) + "','" + SqlText.Escape(instance.City) + "','" + SqlText.Escape(instance.Other) + "','" + SqlText.Escape(instance.Phone) + "','" + SqlText.Escape(instance.Phone_mobile) + "','" + SqlText.Escape(instance.Vat_number) + "','" + SqlText.Escape(instance.Dni) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception here becomes a return value of 0, which is the only failure signal
                // an Insert caller gets.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_addressDTO instance, String constant, string tableName)
        {
            try
            {
                // Carries the same 23-column statement as Insert and must be kept in step with it.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "address` (`id_country`,`id_state`,`id_customer`,`id_manufacturer`,`id_supplier`,`id_warehouse`,`alias`,`company`,`lastname`,`firstname`,`address1`,`address2`,`postcode`,`city`,`other`,`phone`,`phone_mobile`,`vat_number`,`dni`,`date_add`,`date_upd`,`active`,`deleted`) VALUES('" + SqlText.Escape(instance.Id_country) + "','" + SqlText.Escape(instance.Id_state) + "','" + SqlText.Escape(instance.Id_customer) + "','" + SqlText.Escape(instance.Id_manufacturer) + "','" + SqlText.Escape(instance.Id_supplier) + "','" + SqlText.Escape(instance.Id_warehouse) + "','" + SqlText.Escape(instance.Alias) + "','" + SqlText.Escape(instance.Company) + "','" + SqlText.Escape(instance.Lastname) + "','" + SqlText.Escape(instance.Firstname) + "','" + SqlText.Escape(instance.Address1) + "','" + SqlText.Escape(instance.Address2) + "','" + SqlText.Escape(instance.Postcode) + "','" + SqlText.Escape(instance.City) + "','" + SqlText.Escape(instance.Other) + "','" + SqlText.Escape(instance.Phone) + "','" + SqlText.Escape(instance.Phone_mobile) + "','" + SqlText.Escape(instance.Vat_number) + "','" + SqlText.Escape(instance.Dni) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_addressDTO instance)
        {
            try
            {
                // Rewrites all 23 columns, including date_add and date_upd, from the instance. To
                // change one field, load the full row first, set the new date_upd value yourself,
                // and pass the whole DTO back, or the stored values are overwritten with whatever
                // the DTO holds.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "address` set `id_country`='" + SqlText.Escape(instance.Id_country) + "', `id_state`='" + SqlText.Escape(instance.Id_state) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) + "', `id_manufacturer`='" + SqlText.Escape(instance.Id_manufacturer) + "', `id_supplier`='" + SqlText.Escape(instance.Id_supplier) + "', `id_warehouse`='" + SqlText.Escape(instance.Id_warehouse) + "', `alias`='" + SqlText.Escape(instance.Alias) + "', `company`='" + SqlText.Escape(instance.Company) + "', `lastname`='" + SqlText.Escape(instance.Lastname) + "', `firstname`='" + SqlText.Escape(instance.Firstname) + "', `address1`='" + SqlText.Escape(instance.Address1) + "', `address2`='" + SqlText.Escape(instance.Address2) + "', `postcode`='" + SqlText.Escape(instance.Postcode) + "', `city`='" + SqlText.Escape(instance.City) + "', `other`='" + SqlText.Escape(instance.Other) + "', `phone`='" + SqlText.Escape(instance.Phone) + "', `phone_mobile`='" + SqlText.Escape(instance.Phone_mobile) + "', `vat_number`='" + SqlText.Escape(instance.Vat_number) + "', `dni`='" + SqlText.Escape(instance.Dni) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "', `active`='" + SqlText.Escape(instance.Active) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_address`= '" + SqlText.Escape(instance.Id_address) + "';");
            }
            catch (Exception exception)
            {
                // Rethrows with the original stack trace so the caller sees the real failure.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_addressDTO instance, String constant, string tableName)
        {
            try
            {
                // Must stay identical to Update's column list; a column added only here or only
                // there would be updated by one path and not the other.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "address` set `id_country`='" + SqlText.Escape(instance.Id_country) + "', `id_state`='" + SqlText.Escape(instance.Id_state) + "', `id_customer`='" + SqlText.Escape(instance.Id_customer) + "', `id_manufacturer`='" + SqlText.Escape(instance.Id_manufacturer) + "', `id_supplier`='" + SqlText.Escape(instance.Id_supplier) + "', `id_warehouse`='" + SqlText.Escape(instance.Id_warehouse) + "', `alias`='" + SqlText.Escape(instance.Alias) + "', `company`='" + SqlText.Escape(instance.Company) + "', `lastname`='" + SqlText.Escape(instance.Lastname) + "', `firstname`='" + SqlText.Escape(instance.Firstname) + "', `address1`='" + SqlText.Escape(instance.Address1) + "', `address2`='" + SqlText.Escape(instance.Address2) + "', `postcode`='" + SqlText.Escape(instance.Postcode) + "', `city`='" + SqlText.Escape(instance.City) + "', `other`='" + SqlText.Escape(instance.Other) + "', `phone`='" + SqlText.Escape(instance.Phone) + "', `phone_mobile`='" + SqlText.Escape(instance.Phone_mobile) + "', `vat_number`='" + SqlText.Escape(instance.Vat_number) + "', `dni`='" + SqlText.Escape(instance.Dni) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "', `active`='" + SqlText.Escape(instance.Active) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_address`= '" + SqlText.Escape(instance.Id_address) + "';");
            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_addressDTO instance)
        {
            try
            {
                // Id_address is appended unquoted, so it must render as a bare number for the
                // WHERE clause to parse.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "address` WHERE `id_address` = " + instance.Id_address);

            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_addressDTO instance, String constant, string tableName)
        {
            try
            {
                // Same statement as Delete, with the same requirement that the id render as a bare
                // number.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "address` WHERE `id_address` = " + instance.Id_address);

            }
            catch (Exception exception)
            {
                throw;
            }
        }
    }
}
