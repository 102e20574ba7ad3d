/*
 * Stores cart lines. Each row of the prefixed cart_product table carries a cart, product, delivery
 * address, shop, product attribute, quantity and date. Methods build SQL text from the settings
 * prefix and SqlLiteral-escaped DTO values in single quotes, then run it through QueryBD's
 * ejecutarConsulta or ejecutarComando. Reads filter by id_cart, updates select a line by id_cart
 * and id_cart_product, and deletes match id_cart and id_product, so the three operations pick rows
 * by different columns. Inserts report failure as 0, and the other writes rethrow.
 */
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCartProductTable : QueryBD<ps_cart_productDTO>, IAccesoDatos<ps_cart_productDTO>
    {
        // MySql
        private ISettingsService settingsService;
        /// <summary>
        /// Only the settings service is kept. Its strBDPrefix is read for each statement.
        /// </summary>
        public PsCartProductTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns the lines of all carts together, unfiltered.
        /// </summary>
        public async Task<List<ps_cart_productDTO>> Select()
        {
            // ejecutar consulta
            List<ps_cart_productDTO> lstCartProduct = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "cart_product;");

            // devolver datasets
            return lstCartProduct;
        }

        public async Task<List<ps_cart_productDTO>> Select(string strID)
        {
            // Every line of one cart comes back. strID 5 becomes id_cart = '5', and an empty or
            // null strID becomes id_cart = ''.
            List<ps_cart_productDTO> lstCartProduct = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "cart_product WHERE id_cart = '" + SqlLiteral.Escape(strID) + "' ;");

            // devolver datasets
            return lstCartProduct;
        }


        
        public async Task<int> Insert(ps_cart_productDTO instance)
        {
            try
            {
                // Lists seven columns with seven values in the same order. id_cart_product is not
                // listed, so the table supplies its value. Quantity and Date_add also pass through
                // Convert.ToString inside Escape, so a non-string value is written as its
                // current-culture text inside quotes.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_product` (`id_cart`,`id_product`,`id_address_delivery`,`id_shop`,`id_product_attribute`,`quantity`,`date_add`) VALUES('" + SqlLiteral.Escape(instance.Id_cart) + "','" + SqlLiteral.Escape(instance.Id_product) + "','" + SqlLiteral.Escape(instance.Id_address_delivery) + "','" + SqlLiteral.Escape(instance.Id_shop) + "','" + SqlLiteral.Escape(instance.Id_product_attribute) + "','" + SqlLiteral.Escape(instance.Quantity) + "','" + SqlLiteral.Escape(instance.Date_add) + "')");
                return baseId;
            }
            catch (Exception ex)
            {
                // A failed insert returns 0 instead of throwing.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_cart_productDTO instance, string constant, string tableName)
        {
            try
            {
                // Same seven-column INSERT and the same 0-on-failure handling as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "cart_product` (`id_cart`,`id_product`,`id_address_delivery`,`id_shop`,`id_product_attribute`,`quantity`,`date_add`) VALUES('" + SqlLiteral.Escape(instance.Id_cart) + "','" + SqlLiteral.Escape(instance.Id_product) + "','" + SqlLiteral.Escape(instance.Id_address_delivery) + "','" + SqlLiteral.Escape(instance.Id_shop) + "','" + SqlLiteral.Escape(instance.Id_product_attribute) + "','" + SqlLiteral.Escape(instance.Quantity) + "','" + SqlLiteral.Escape(instance.Date_add) + "')");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// The WHERE clause has id_cart and id_cart_product, so only that one line of the cart gets
        /// these product, attribute, quantity and date values.
        /// </summary>
        public async Task Update(ps_cart_productDTO instance)
        {
            try
            {
                // id_cart is matched but absent from SET, so this method cannot move a line to
                // another cart. The other six columns are overwritten with the DTO's values,
                // including date_add.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_product` set `id_product`='" + SqlLiteral.Escape(instance.Id_product) + "', `id_address_delivery`='" + SqlLiteral.Escape(instance.Id_address_delivery) + "', `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) + "', `id_product_attribute`='" + SqlLiteral.Escape(instance.Id_product_attribute) + "', `quantity`='" + SqlLiteral.Escape(instance.Quantity) + "', `date_add`='" + SqlLiteral.Escape(instance.Date_add) + "'  where `id_cart`= '" + SqlLiteral.Escape(instance.Id_cart) + "' AND `id_cart_product`= '" + SqlLiteral.Escape(instance.id_cart_product) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task UpdateDirectly(ps_cart_productDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds the same UPDATE as Update, keyed by id_cart and id_cart_product.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "cart_product` set `id_product`='" + SqlLiteral.Escape(instance.Id_product) + "', `id_address_delivery`='" + SqlLiteral.Escape(instance.Id_address_delivery) + "', `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) + "', `id_product_attribute`='" + SqlLiteral.Escape(instance.Id_product_attribute) + "', `quantity`='" + SqlLiteral.Escape(instance.Quantity) + "', `date_add`='" + SqlLiteral.Escape(instance.Date_add) + "'  where `id_cart`= '" + SqlLiteral.Escape(instance.Id_cart) + "' AND `id_cart_product`= '" + SqlLiteral.Escape(instance.id_cart_product) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_cart_productDTO instance)
        {
            try
            {
                // Matches on id_cart and id_product only, so every line of that product in the
                // cart is removed together, whatever its attribute, address or shop. For cart 5
                // and product 9 the clause is `id_cart` = '5' AND `id_product`= '9'.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_product` WHERE `id_cart` = '" + SqlLiteral.Escape(instance.Id_cart) + "' AND `id_product`= '" + SqlLiteral.Escape(instance.Id_product) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object with its stack trace.
                throw;
            }
        }

        public async Task DeleteDirectly(ps_cart_productDTO instance, string constant, string tableName)
        {
            try
            {

                // Same two-column DELETE as Delete, so it removes the same set of lines.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "cart_product` WHERE `id_cart` = '" + SqlLiteral.Escape(instance.Id_cart) + "' AND `id_product`= '" + SqlLiteral.Escape(instance.Id_product) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
