/*
 * Maps the prefixed product_attribute_shop table, which holds per-shop prices, weight, default
 * flag, minimal quantity and available date for each product attribute, to DTOs by building SQL
 * text for the QueryBD helpers. Unlike the neighbouring table classes, it hands escaping to
 * SqlText.Escape. Rows are identified by the id_product_attribute and id_shop pair in updates and
 * deletes. Inserts return 0 on any exception, while updates and deletes rethrow. Each *Directly
 * method repeats the statement of its plain counterpart.
 */
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// QueryBD&lt;T&gt; provides ejecutarConsulta, used for reads, and ejecutarComando, used for
    /// writes. This class implements IAccesoDatos&lt;T&gt; on top of them.
    /// </summary>
    public class PsProductAttributeShopTable : QueryBD<ps_product_attribute_shopDTO>, IAccesoDatos<ps_product_attribute_shopDTO>
    {
        /// <summary>
        /// Injected once and consulted on every call for strBDPrefix, which is prepended to
        /// product_attribute_shop.
        /// </summary>
        private ISettingsService settingsService;

        public PsProductAttributeShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Every value written below goes through SqlText.Escape and is then wrapped in single
        /// quotes, including the prices, flags, quantities and the date. Any change to escaping for
        /// this table therefore happens in SqlText.
        /// </summary>
        private static string EscapeValue(object value)
        {
            return SqlText.Escape(value);
        }

        public async Task<List<ps_product_attribute_shopDTO>> Select()
        {
            // Returns all rows for all combinations and shops. With a prefix of ps_, the table is
            // ps_product_attribute_shop.
            List<ps_product_attribute_shopDTO> lstProductAttributeShop = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_attribute_shop;");

            return lstProductAttributeShop;

        }

        public async Task<List<ps_product_attribute_shopDTO>> Select(string strID)
        {
            // Filters only on id_product_attribute, so one combination's rows come back for every
            // shop that has one.
            List<ps_product_attribute_shopDTO> lstProductAttributeShop = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_attribute_shop WHERE id_product_attribute = '" + EscapeValue(strID) + "' ;");
            return lstProductAttributeShop;
        }

        /// <summary>
        /// Inserts all ten columns in one statement and returns the integer from ejecutarComando.
        /// Each value is quoted, including numbers, so MySQL must convert the quoted text to each
        /// column's type.
        /// </summary>
        public async Task<int> Insert(ps_product_attribute_shopDTO instance)
        {
            {

                try
                {


                    // Numbers are written with the invariant culture, so a decimal 12,5 reaches
                    // MySQL as 12.5 under any culture. Any exception returns 0.
                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attribute_shop` (`id_product_attribute`,`id_shop`,`wholesale_price`,`price`,`ecotax`,`weight`,`unit_price_impact`,`default_on`,`minimal_quantity`,`available_date`) VALUES('" + EscapeValue(instance.Id_product_attribute) + "','" + EscapeValue(instance.Id_shop) + "','" + EscapeValue(instance.Wholesale_price) + "','" + EscapeValue(instance.Price) + "','" + EscapeValue(instance.Ecotax) + "','" + EscapeValue(instance.Weight) + "','" + EscapeValue(instance.Unit_price_impact) + "','" + EscapeValue(instance.Default_on) + "','" + EscapeValue(instance.Minimal_quantity) + "','" + EscapeValue(instance.Available_date) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        /// <summary>
        /// Sends the same ten-column INSERT as Insert and keeps the same rule of returning 0 on any
        /// exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_attribute_shopDTO instance, string constant, string tableName)
        {
            {

                try
                {


                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attribute_shop` (`id_product_attribute`,`id_shop`,`wholesale_price`,`price`,`ecotax`,`weight`,`unit_price_impact`,`default_on`,`minimal_quantity`,`available_date`) VALUES('" + EscapeValue(instance.Id_product_attribute) + "','" + EscapeValue(instance.Id_shop) + "','" + EscapeValue(instance.Wholesale_price) + "','" + EscapeValue(instance.Price) + "','" + EscapeValue(instance.Ecotax) + "','" + EscapeValue(instance.Weight) + "','" + EscapeValue(instance.Unit_price_impact) + "','" + EscapeValue(instance.Default_on) + "','" + EscapeValue(instance.Minimal_quantity) + "','" + EscapeValue(instance.Available_date) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        /// <summary>
        /// id_product_attribute appears only in the WHERE clause. An update therefore rewrites the
        /// nine other columns but never moves the row to a different combination.
        /// </summary>
        public async Task Update(ps_product_attribute_shopDTO instance)
        {
            try
            {

                // The where clause has id_product_attribute and id_shop, so only this variant's row
                // in this shop is overwritten. Errors reach the caller.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attribute_shop` set `id_shop`='" + EscapeValue(instance.Id_shop) + "', `wholesale_price`='" + EscapeValue(instance.Wholesale_price) + "', `price`='" + EscapeValue(instance.Price) + "', `ecotax`='" + EscapeValue(instance.Ecotax) + "', `weight`='" + EscapeValue(instance.Weight) + "', `unit_price_impact`='" + EscapeValue(instance.Unit_price_impact) + "', `default_on`='" + EscapeValue(instance.Default_on) + "', `minimal_quantity`='" + EscapeValue(instance.Minimal_quantity) + "', `available_date`='" + EscapeValue(instance.Available_date) + "'  where `id_product_attribute`= '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace, so a failed update surfaces to the
                // caller where an insert would just return 0.
                throw;
            }


        }

        /// <summary>
        /// Sends exactly the UPDATE built by Update and rethrows in the same way.
        /// </summary>
        public async Task UpdateDirectly(ps_product_attribute_shopDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attribute_shop` set `id_shop`='" + EscapeValue(instance.Id_shop) + "', `wholesale_price`='" + EscapeValue(instance.Wholesale_price) + "', `price`='" + EscapeValue(instance.Price) + "', `ecotax`='" + EscapeValue(instance.Ecotax) + "', `weight`='" + EscapeValue(instance.Weight) + "', `unit_price_impact`='" + EscapeValue(instance.Unit_price_impact) + "', `default_on`='" + EscapeValue(instance.Default_on) + "', `minimal_quantity`='" + EscapeValue(instance.Minimal_quantity) + "', `available_date`='" + EscapeValue(instance.Available_date) + "'  where `id_product_attribute`= '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }


        }

        /// <summary>
        /// Deletes one combination's row for a single shop. Rows for the same combination in other
        /// shops are kept. Exceptions are rethrown.
        /// </summary>
        public async Task Delete(ps_product_attribute_shopDTO instance)
        {


            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attribute_shop` WHERE `id_product_attribute` = '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same DELETE as Delete with the same rethrow.
        /// </summary>
        public async Task DeleteDirectly(ps_product_attribute_shopDTO instance, string constant, string tableName)
        {


            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attribute_shop` WHERE `id_product_attribute` = '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
