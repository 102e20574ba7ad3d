/*
 * Reads and writes the prefixed tax_rules_group_shop table, whose rows pair a tax rules group with
 * a shop, as ps_tax_rules_group_shopDTO objects. Every statement is built as text over the
 * inherited ejecutarConsulta and ejecutarComando, with each value escaped by SqlText.Escape and
 * single-quoted. A row is identified by its group and shop IDs together, so deletes match on both.
 * Inserts return 0 on any exception; updates and deletes rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsTaxRulesGroupShopTable: QueryBD<Model.Object.ps_tax_rules_group_shopDTO>, IAccesoDatos<Model.Object.ps_tax_rules_group_shopDTO>
    {

        private ISettingsService settingsService;

        public PsTaxRulesGroupShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<Model.Object.ps_tax_rules_group_shopDTO>> Select()
        {
            // Returns every link for every group and shop, with no filter or ordering.
            List<Model.Object.ps_tax_rules_group_shopDTO> lstTaxRulesGroupShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax_rules_group_shop;");
            return lstTaxRulesGroupShop;
        }

        public async Task<List<Model.Object.ps_tax_rules_group_shopDTO>> Select(string strID)
        {
          // Filters on id_tax_rules_group alone, so a single group ID can return one row for each
          // shop it is linked to.
          List<Model.Object.ps_tax_rules_group_shopDTO> lstTaxRulesGroupShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "tax_rules_group_shop WHERE id_tax_rules_group = '" + SqlText.Escape(strID) + "' ;");
          return lstTaxRulesGroupShop;
        }

  		public async Task<int> Insert(Model.Object.ps_tax_rules_group_shopDTO instance)
  		{
             try
              {
                // Both columns come from the DTO, so the pair is stored exactly as given; the int
                // is whatever ejecutarComando reports, and 0 also stands for a caught failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax_rules_group_shop` (`id_tax_rules_group`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
              }
               catch (Exception ex)
              {
                   // Any exception becomes 0 instead of reaching the caller.
                   return 0;
              }
        }

        public async Task<int> InsertDirectly(Model.Object.ps_tax_rules_group_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "tax_rules_group_shop` (`id_tax_rules_group`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_tax_rules_group) + "','" + SqlText.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

   		public async Task Update(Model.Object.ps_tax_rules_group_shopDTO instance)
   		{
              try
                 {
                   int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax_rules_group_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_tax_rules_group`= '" + SqlText.Escape(instance.Id_tax_rules_group) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
                 }
                 catch (Exception ex)
                {
                    // The bare throw passes the failure up with its original stack trace.
                    throw;
                }
        }

        public async Task UpdateDirectly(Model.Object.ps_tax_rules_group_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "tax_rules_group_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_tax_rules_group`= '" + SqlText.Escape(instance.Id_tax_rules_group) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(Model.Object.ps_tax_rules_group_shopDTO instance)
        {
            try
            {
                // Removes only the row matching both the group and the shop, leaving that group's
                // links to other shops in place.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax_rules_group_shop` WHERE `id_tax_rules_group` = '" + SqlText.Escape(instance.Id_tax_rules_group) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(Model.Object.ps_tax_rules_group_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds the same DELETE as Delete, matched on both IDs.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "tax_rules_group_shop` WHERE `id_tax_rules_group` = '" + SqlText.Escape(instance.Id_tax_rules_group) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

  }
}
