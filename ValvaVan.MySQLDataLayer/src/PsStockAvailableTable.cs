/*
 * Maps the prefixed stock_available table onto ps_stock_availableDTO rows by building SQL text.
 * Reads go through the inherited ejecutarConsulta and writes through ejecutarComando. Every
 * statement takes its table prefix from the injected settings service at call time. The keyed read
 * also takes its shop and shop-group filter from that service. Each DTO value passes through
 * SqlText.Escape and is placed inside single quotes, so a null property becomes an empty string
 * literal. Inserts catch failures and report 0, while updates and deletes let failures reach the
 * caller.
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
    public class PsStockAvailableTable : QueryBD<ps_stock_availableDTO>, IAccesoDatos<ps_stock_availableDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix to every statement, and intIdShop and intIdShopGroup to the keyed
        /// Select. It is read on each call rather than copied at construction.
        /// </summary>
        private ISettingsService settingsService;

        public PsStockAvailableTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns the rows of every shop, because unlike the keyed overload it has no shop
        /// condition.
        /// </summary>
        public async Task<List<ps_stock_availableDTO>> Select()
        {
            var lstStockAvailable = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "stock_available;");
            return lstStockAvailable;
        }

        public async Task<List<ps_stock_availableDTO>> Select(string strID)
        {
            // A row matches when its id_shop is the configured shop, or when its id_shop is 0 and
            // its id_shop_group is the configured group. For example, with shop 1 and group 2,
            // rows with id_shop 1 or with (0, 2) match, while a row with (3, 2) does not.
            var lstStockAvailable = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "stock_available WHERE id_stock_available = '" + SqlText.Escape(strID) + "' AND (`id_shop` = " + this.settingsService.intIdShop + " OR (`id_shop` = '0' AND `id_Shop_group` = " + this.settingsService.intIdShopGroup.ToString() + " )) ;");
            return lstStockAvailable;
        }

        /// <summary>
        /// Writes every column except id_stock_available, leaving that key to the database. Any
        /// exception is caught and 0 returned, so a 0 result is the only failure signal.
        /// </summary>
        public async Task<int> Insert(ps_stock_availableDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "stock_available` (`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group`,`quantity`,`depends_on_stock`,`out_of_stock`) VALUES('"
                    + SqlText.Escape(instance.Id_product) + "','"
                    + SqlText.Escape(instance.Id_product_attribute) + "','"
                    + SqlText.Escape(instance.Id_shop) + "','"
                    + SqlText.Escape(instance.Id_shop_group) + "','"
                    + SqlText.Escape(instance.Quantity) + "','"
                    + SqlText.Escape(instance.Depends_on_stock) + "','"
                    + SqlText.Escape(instance.Out_of_stock) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds and runs the same INSERT as Insert, with the same catch-and-return-0 behaviour.
        /// </summary>
        public async Task<int> InsertDirectly(ps_stock_availableDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "stock_available` (`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group`,`quantity`,`depends_on_stock`,`out_of_stock`) VALUES('"
                    + SqlText.Escape(instance.Id_product) + "','"
                    + SqlText.Escape(instance.Id_product_attribute) + "','"
                    + SqlText.Escape(instance.Id_shop) + "','"
                    + SqlText.Escape(instance.Id_shop_group) + "','"
                    + SqlText.Escape(instance.Quantity) + "','"
                    + SqlText.Escape(instance.Depends_on_stock) + "','"
                    + SqlText.Escape(instance.Out_of_stock) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes the DTO back, locating the row by Id_stock_available. The integer from
        /// ejecutarComando is not passed on.
        /// </summary>
        public async Task Update(ps_stock_availableDTO instance)
        {
            try
            {
                // Every column, the ids included, is overwritten from the DTO, so a null property
                // is stored as an empty string. LIMIT 1 caps the change at one row even if the key
                // matched several.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "stock_available` set "
                    + "`id_product`='" + SqlText.Escape(instance.Id_product) + "', "
                    + "`id_product_attribute`='" + SqlText.Escape(instance.Id_product_attribute) + "', "
                    + "`id_shop`='" + SqlText.Escape(instance.Id_shop) + "', "
                    + "`id_shop_group`='" + SqlText.Escape(instance.Id_shop_group) + "', "
                    + "`quantity`='" + SqlText.Escape(instance.Quantity) + "', "
                    + "`depends_on_stock`='" + SqlText.Escape(instance.Depends_on_stock) + "', "
                    + "`out_of_stock`='" + SqlText.Escape(instance.Out_of_stock) + "'  "
                    + "where `id_stock_available`= '" + SqlText.Escape(instance.Id_stock_available) + "' LIMIT 1;");
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, keeping the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Runs the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_stock_availableDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "stock_available` set "
                    + "`id_product`='" + SqlText.Escape(instance.Id_product) + "', "
                    + "`id_product_attribute`='" + SqlText.Escape(instance.Id_product_attribute) + "', "
                    + "`id_shop`='" + SqlText.Escape(instance.Id_shop) + "', "
                    + "`id_shop_group`='" + SqlText.Escape(instance.Id_shop_group) + "', "
                    + "`quantity`='" + SqlText.Escape(instance.Quantity) + "', "
                    + "`depends_on_stock`='" + SqlText.Escape(instance.Depends_on_stock) + "', "
                    + "`out_of_stock`='" + SqlText.Escape(instance.Out_of_stock) + "'  "
                    + "where `id_stock_available`= '" + SqlText.Escape(instance.Id_stock_available) + "' LIMIT 1;");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_stock_availableDTO instance)
        {
            try
            {
                // Matches on id_stock_available alone, without the shop condition used by the
                // keyed Select.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "stock_available` WHERE `id_stock_available` = " + instance.Id_stock_available);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_stock_availableDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "stock_available` WHERE `id_stock_available` = " + instance.Id_stock_available);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
