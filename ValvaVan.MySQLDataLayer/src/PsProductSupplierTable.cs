/*
 * Reads and writes rows of the prefixed product_supplier table. Each row pairs a product, and
 * optionally a product attribute, with a supplier, a supplier reference, a price and a currency.
 * Each method concatenates one SQL statement, using the table prefix from the injected settings
 * service, and passes it to the inherited ejecutarConsulta or ejecutarComando. Select by id,
 * update and delete all address a row by id_product_supplier, while inserts never name that
 * column. Inserts report failure by returning 0, while updates and deletes rethrow.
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
    public class PsProductSupplierTable : QueryBD<ps_product_supplierDTO>, IAccesoDatos<ps_product_supplierDTO>
    {
        /// <summary>
        /// strBDPrefix is read from this service on every call. The service must be set before any
        /// method runs.
        /// </summary>
        private ISettingsService settingsService;

        public PsProductSupplierTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Returns every product_supplier row, unfiltered and in no guaranteed order.
        /// </summary>
        public async Task<List<ps_product_supplierDTO>> Select()
        {
            List<ps_product_supplierDTO> lstProductSupplier = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_supplier;");
            return lstProductSupplier;
        }

        /// <summary>
        /// Looks up by id_product_supplier, not by id_product. To find all suppliers of one
        /// product, filter the full list from Select(). The id is escaped and single-quoted.
        /// </summary>
        public async Task<List<ps_product_supplierDTO>> Select(string strID)
        {
            List<ps_product_supplierDTO> lstProductSupplier = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_supplier WHERE id_product_supplier = '" + SqlText.Escape(strID) + "' ;");
            return lstProductSupplier;
        }

        /// <summary>
        /// Writes the six data columns but not id_product_supplier, so that column takes whatever
        /// value the table assigns to it. The result is the integer ejecutarComando yields, or 0
        /// when any exception is thrown.
        /// </summary>
        public async Task<Int32> Insert(ps_product_supplierDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_supplier` (`id_product`,`id_product_attribute`,`id_supplier`,`product_supplier_reference`,`product_supplier_price_te`,`id_currency`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_product_attribute) + "','" + SqlText.Escape(instance.Id_supplier) + "','" + SqlText.Escape(instance.Product_supplier_reference) + "','" + SqlText.Escape(instance.Product_supplier_price_te) + "','" + SqlText.Escape(instance.Id_currency) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Sends the same INSERT statement as Insert and returns 0 on any exception, just as Insert
        /// does.
        /// </summary>
        public async Task<Int32> InsertDirectly(ps_product_supplierDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_supplier` (`id_product`,`id_product_attribute`,`id_supplier`,`product_supplier_reference`,`product_supplier_price_te`,`id_currency`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Id_product_attribute) + "','" + SqlText.Escape(instance.Id_supplier) + "','" + SqlText.Escape(instance.Product_supplier_reference) + "','" + SqlText.Escape(instance.Product_supplier_price_te) + "','" + SqlText.Escape(instance.Id_currency) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Finds the row by id_product_supplier and overwrites all six other columns, including
        /// id_product and id_supplier. The DTO must therefore carry the complete current row, not
        /// just the changed fields.
        /// </summary>
        public async Task Update(ps_product_supplierDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_supplier` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `id_product_attribute`='" + SqlText.Escape(instance.Id_product_attribute) + "', `id_supplier`='" + SqlText.Escape(instance.Id_supplier) + "', `product_supplier_reference`='" + SqlText.Escape(instance.Product_supplier_reference) + "', `product_supplier_price_te`='" + SqlText.Escape(instance.Product_supplier_price_te) + "', `id_currency`='" + SqlText.Escape(instance.Id_currency) + "'  where `id_product_supplier`= '" + SqlText.Escape(instance.Id_product_supplier) + "';");
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE statement as Update and rethrows failures the same way.
        /// </summary>
        public async Task UpdateDirectly(ps_product_supplierDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_supplier` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `id_product_attribute`='" + SqlText.Escape(instance.Id_product_attribute) + "', `id_supplier`='" + SqlText.Escape(instance.Id_supplier) + "', `product_supplier_reference`='" + SqlText.Escape(instance.Product_supplier_reference) + "', `product_supplier_price_te`='" + SqlText.Escape(instance.Product_supplier_price_te) + "', `id_currency`='" + SqlText.Escape(instance.Id_currency) + "'  where `id_product_supplier`= '" + SqlText.Escape(instance.Id_product_supplier) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by id_product_supplier alone, written as a bare literal, so the value must
        /// format as a plain number. An id that matches no row deletes nothing.
        /// </summary>
        public async Task Delete(ps_product_supplierDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_supplier` WHERE `id_product_supplier` = " + instance.Id_product_supplier);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same DELETE statement as Delete and rethrows failures the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_product_supplierDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_supplier` WHERE `id_product_supplier` = " + instance.Id_product_supplier);
            }
            catch (Exception)
            {
                throw;
            }
        }

        
    }
}
