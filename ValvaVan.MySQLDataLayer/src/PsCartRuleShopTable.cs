/*
 * Manages the prefixed cart_rule_shop table, where each row ties an id_cart_rule to an id_shop.
 * Each query and command method produces one SQL string from the settings service's strBDPrefix
 * and values escaped by SqlValue.Escape. It passes that string to the base class's
 * ejecutarConsulta for reads or ejecutarComando for writes. Insert returns 0 instead of throwing,
 * while update and delete pass exceptions on.
 */
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Only statement text lives here; the base class executes it and maps rows to
    /// ps_cart_rule_shopDTO.
    /// </summary>
    public class PsCartRuleShopTable: BD.QueryBD<ps_cart_rule_shopDTO>,IAccesoDatos<ps_cart_rule_shopDTO>
    {
        private ISettingsService settingsService;
        public PsCartRuleShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_cart_rule_shopDTO>> Select()
        {
            List<ps_cart_rule_shopDTO> lstCartRuleShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_shop;");
            return lstCartRuleShop;
        }
        public async Task<List<ps_cart_rule_shopDTO>> Select(string strID)
        {
            // A rule limited to several shops returns one DTO per shop.
            List<ps_cart_rule_shopDTO> lstCartRuleShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "cart_rule_shop WHERE id_cart_rule = '" + SqlValue.Escape(strID) + "' ;");
            return lstCartRuleShop;
        }

        public async Task<int> Insert(ps_cart_rule_shopDTO instance)
        {
            try
            {
                // Writes id_cart_rule, then id_shop, both as quoted strings.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_shop` (`id_cart_rule`,`id_shop`) VALUES('" + SqlValue.Escape(instance.Id_cart_rule) + "','" +  SqlValue.Escape(@instance.Id_shop) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Every exception, a null instance included, becomes 0.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_cart_rule_shopDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_rule_shop` (`id_cart_rule`,`id_shop`) VALUES('" + SqlValue.Escape(instance.Id_cart_rule) + "','" + SqlValue.Escape(@instance.Id_shop) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task UpdateDirectly(ps_cart_rule_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same UPDATE as Update, with exceptions rethrown.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_shop` set `id_shop`='" +  SqlValue.Escape(@instance.Id_shop) + "'  where `id_cart_rule`= '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_shop`= '" + SqlValue.Escape(@instance.Id_shop) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Both key columns must match, so only one rule-to-shop link is touched.
        /// </summary>
        public async Task Update(ps_cart_rule_shopDTO instance)
        {
            // Exceptions reach the caller.
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_rule_shop` set `id_shop`='" + SqlValue.Escape(@instance.Id_shop) + "'  where `id_cart_rule`= '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_shop`= '" + SqlValue.Escape(@instance.Id_shop) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_cart_rule_shopDTO instance)
        {
            try
            {
                // Requires both ids, so removing one shop from a rule keeps its other shops.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_shop` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_shop`= '" + SqlValue.Escape(@instance.Id_shop) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_cart_rule_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_rule_shop` WHERE `id_cart_rule` = '" + SqlValue.Escape(instance.Id_cart_rule) + "' AND `id_shop`= '" + SqlValue.Escape(@instance.Id_shop) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
