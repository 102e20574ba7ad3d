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
        ISettingsService settingsService;
        public PsAddressTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_addressDTO>> Select()
        {
            List<ps_addressDTO> lstAddress = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "address;");
            return lstAddress;
        }

        public async Task<List<ps_addressDTO>> Select(String strID)
        {
            List<ps_addressDTO> lstAddress = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "address WHERE id_address = '" + strID + "' ;");
            return lstAddress;
        }

        public async Task<int> Insert(ps_addressDTO instance)
        {
            try
            {
                
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "address` (`id_country`,`id_state`,`id_customer`,`id_manufacturer`,`id_supplier`,`id_warehouse`,`alias`,`company`,`lastname`,`firstname`,`address1`,`address2`,`postcode`,`city`,`other`,`phone`,`phone_mobile`,`vat_number`,`dni`,`date_add`,`date_upd`,`active`,`deleted`) VALUES('" + instance.Id_country + "','" + instance.Id_state + "','" + instance.Id_customer + "','" + instance.Id_manufacturer + "','" + instance.Id_supplier + "','" + instance.Id_warehouse + "','" + instance.Alias + "','" + instance.Company + "','" + instance.Lastname + "','" + instance.Firstname + "','" + instance.Address1 + "','" + instance.Address2 + "','" + instance.Postcode + "','" + instance.City + "','" + instance.Other + "','" + instance.Phone + "','" + instance.Phone_mobile + "','" + instance.Vat_number + "','" + instance.Dni + "','" + instance.Date_add + "','" + instance.Date_upd + "','" + instance.Active + "','" + instance.Deleted + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_addressDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "address` (`id_country`,`id_state`,`id_customer`,`id_manufacturer`,`id_supplier`,`id_warehouse`,`alias`,`company`,`lastname`,`firstname`,`address1`,`address2`,`postcode`,`city`,`other`,`phone`,`phone_mobile`,`vat_number`,`dni`,`date_add`,`date_upd`,`active`,`deleted`) VALUES('" + instance.Id_country + "','" + instance.Id_state + "','" + instance.Id_customer + "','" + instance.Id_manufacturer + "','" + instance.Id_supplier + "','" + instance.Id_warehouse + "','" + instance.Alias + "','" + instance.Company + "','" + instance.Lastname + "','" + instance.Firstname + "','" + instance.Address1 + "','" + instance.Address2 + "','" + instance.Postcode + "','" + instance.City + "','" + instance.Other + "','" + instance.Phone + "','" + instance.Phone_mobile + "','" + instance.Vat_number + "','" + instance.Dni + "','" + instance.Date_add + "','" + instance.Date_upd + "','" + instance.Active + "','" + instance.Deleted + "');");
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
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "address` set `id_country`='" + instance.Id_country + "', `id_state`='" + instance.Id_state + "', `id_customer`='" + instance.Id_customer + "', `id_manufacturer`='" + instance.Id_manufacturer + "', `id_supplier`='" + instance.Id_supplier + "', `id_warehouse`='" + instance.Id_warehouse + "', `alias`='" + instance.Alias + "', `company`='" + instance.Company + "', `lastname`='" + instance.Lastname + "', `firstname`='" + instance.Firstname + "', `address1`='" + instance.Address1 + "', `address2`='" + instance.Address2 + "', `postcode`='" + instance.Postcode + "', `city`='" + instance.City + "', `other`='" + instance.Other + "', `phone`='" + instance.Phone + "', `phone_mobile`='" + instance.Phone_mobile + "', `vat_number`='" + instance.Vat_number + "', `dni`='" + instance.Dni + "', `date_add`='" + instance.Date_add + "', `date_upd`='" + instance.Date_upd + "', `active`='" + instance.Active + "', `deleted`='" + instance.Deleted + "'  where `id_address`= '" + instance.Id_address + "';");
            }
            catch (Exception exception)
            {

            }
        }
        public async Task UpdateDirectly(ps_addressDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "address` set `id_country`='" + instance.Id_country + "', `id_state`='" + instance.Id_state + "', `id_customer`='" + instance.Id_customer + "', `id_manufacturer`='" + instance.Id_manufacturer + "', `id_supplier`='" + instance.Id_supplier + "', `id_warehouse`='" + instance.Id_warehouse + "', `alias`='" + instance.Alias + "', `company`='" + instance.Company + "', `lastname`='" + instance.Lastname + "', `firstname`='" + instance.Firstname + "', `address1`='" + instance.Address1 + "', `address2`='" + instance.Address2 + "', `postcode`='" + instance.Postcode + "', `city`='" + instance.City + "', `other`='" + instance.Other + "', `phone`='" + instance.Phone + "', `phone_mobile`='" + instance.Phone_mobile + "', `vat_number`='" + instance.Vat_number + "', `dni`='" + instance.Dni + "', `date_add`='" + instance.Date_add + "', `date_upd`='" + instance.Date_upd + "', `active`='" + instance.Active + "', `deleted`='" + instance.Deleted + "'  where `id_address`= '" + instance.Id_address + "';");
            }
            catch (Exception exception)
            {

            }
        }
        public async Task Delete(ps_addressDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "address` WHERE `id_address` = " + instance.Id_address);

            }
            catch (Exception exception)
            {

            }
        }
        public async Task DeleteDirectly(ps_addressDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "address` WHERE `id_address` = " + instance.Id_address);

            }
            catch (Exception exception)
            {

            }
        }
    }
}
