/*
 * Maps the prefixed product_sale table, which holds one row per product with a quantity, a sale
 * count and an update date, to ps_product_saleDTO through string-built MySQL statements.
 * id_product alone identifies a row: Select(strID), Update and Delete all match on it. Statements
 * run on the inherited ejecutarConsulta or ejecutarComando, with each value passed through Escape
 * and single-quoted. Insert methods return 0 when anything throws, while Update and Delete
 * rethrow.
 */
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductSaleTable : QueryBD<ps_product_saleDTO>, IAccesoDatos<ps_product_saleDTO>
    {

        /// <summary>
        /// Source of strBDPrefix for every table name built below.
        /// </summary>
        ISettingsService settingsService;

        public PsProductSaleTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes and then escapes quotes, in that order, so that the escaping of a
        /// quote is not undone. Numbers and dates become text through Convert.ToString, which
        /// formats Date_upd with the current culture. A null value becomes an empty string.
        /// </summary>
        private static string Escape(object value)
        {
            return Convert.ToString(value).Replace(@"\", @"\\").Replace("'", @"\'");
        }


        public async Task<List<ps_product_saleDTO>> Select()
        {

            List<ps_product_saleDTO> lstProductSale = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_sale;");

            return lstProductSale;
        }

        /// <summary>
        /// Since id_product is the only key used, this is expected to return zero or one row.
        /// </summary>
        public async Task<List<ps_product_saleDTO>> Select(string strID)
        {
            List<ps_product_saleDTO> lstProductSale = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_sale WHERE id_product = '" + Escape(strID) + "' ;");
            return lstProductSale;
        }



        public async Task<int> Insert(ps_product_saleDTO instance)
        {
            int baseId;
            try
            {
                // Sends all four columns, including id_product, so the caller supplies the key. A
                // second insert for the same product depends on what the database allows, and any
                // error becomes 0.
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_sale` (`id_product`,`quantity`,`sale_nbr`,`date_upd`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Quantity) + "','" + Escape(instance.Sale_nbr) + "','" + Escape(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }


        }
        /// <summary>
        /// Builds the same INSERT as Insert and returns ejecutarComando's int, or 0 on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_saleDTO instance, string constant, String tableName)
        {
            int baseId;
            try
            {
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_sale` (`id_product`,`quantity`,`sale_nbr`,`date_upd`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Quantity) + "','" + Escape(instance.Sale_nbr) + "','" + Escape(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }


        }


        public async Task Update(ps_product_saleDTO instance)
        {
            try
            {
                // Overwrites quantity, sale_nbr and date_upd together. Nothing here increments the
                // existing counts, so the caller must send the final values.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_sale` set `quantity`='" + Escape(instance.Quantity) + "', `sale_nbr`='" + Escape(instance.Sale_nbr) + "', `date_upd`='" + Escape(instance.Date_upd) + "'  where `id_product`= '" + Escape(instance.Id_product) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        /// <summary>
        /// Same UPDATE as Update. Exceptions are rethrown unchanged.
        /// </summary>
        public async Task UpdateDirectly(ps_product_saleDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_sale` set `quantity`='" + Escape(instance.Quantity) + "', `sale_nbr`='" + Escape(instance.Sale_nbr) + "', `date_upd`='" + Escape(instance.Date_upd) + "'  where `id_product`= '" + Escape(instance.Id_product) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }

        public async Task Delete(ps_product_saleDTO instance)
        {
            try
            {
                // Removes the product's sale row. A missing row deletes nothing and raises no
                // error.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_sale` WHERE `id_product` = '" + Escape(instance.Id_product) + "'");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        /// <summary>
        /// Identical to Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_product_saleDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_sale` WHERE `id_product` = '" + Escape(instance.Id_product) + "'");
            }
            catch (Exception e)
            {
                throw;
            }


        }
    }
}
