/*
 * Builds MySQL statements as text for the variant table and runs them through the inherited
 * ejecutarConsulta, for reads that return DTO lists, and ejecutarComando, for writes that return
 * an int. Each method reads the table prefix from the settings service when it is called and
 * passes each value through EscapeValue before placing it between single quotes. The Directly
 * methods repeat the statements of their plain counterparts. Failures are handled in two ways:
 * inserts catch every exception and return 0, while updates and deletes rethrow to the caller. The
 * only state is the settings service, and no call order is required.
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
    /// Table access for product variants, using the configured prefix plus "product_attribute".
    /// </summary>
    public class PsProductAttributeTable : QueryBD<ps_product_attributeDTO>, IAccesoDatos<ps_product_attributeDTO>
    {
        /// <summary>
        /// Set once by the constructor and read by every method, but only for strBDPrefix; if it is
        /// null, reads and updates throw, while inserts return 0.
        /// </summary>
        private ISettingsService settingsService;

        public PsProductAttributeTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Null becomes '' rather than NULL. Backslashes are doubled before quotes; O'Neil\x
        /// becomes O''Neil\\x.
        /// </summary>
        private static string EscapeValue(object value)
        {
            // All values in every statement of this class pass through here, so a change to the
            // quoting rule changes every read and write at once.
            return SqlText.Escape(value);
        }

        public async Task<List<ps_product_attributeDTO>> Select()
        {
            // Has no try block, so any exception from ejecutarConsulta goes straight to the
            // caller.
            List<ps_product_attributeDTO> lstProductAttribute = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_attribute;");

            return lstProductAttribute;

        }

        /// <summary>
        /// With prefix "ps_" and strID "42" the text sent is SELECT * from ps_product_attribute
        /// WHERE id_product_attribute = '42' ;
        /// </summary>
        public async Task<List<ps_product_attributeDTO>> Select(string strID)
        {
            // Looks up by variant id, so at most the rows with that id come back; an unknown id
            // gives an empty list.
            List<ps_product_attributeDTO> lstProductAttribute = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_attribute WHERE id_product_attribute = '" + EscapeValue(strID) + "' ;");
            return lstProductAttribute;
        }

        public async Task<int> Insert(ps_product_attributeDTO instance)
        {
            {

                // The statement is built inside the try, so a null instance or a null settings
                // service is caught here and comes back as 0, not as an exception.
                try
                {


                    // id_product_attribute is not in the column list, so the table assigns it.
                    // Prices and weight are sent as invariant-culture text; the date string is sent
                    // as given. Any exception returns 0.
                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attribute` (`id_product`,`reference`,`supplier_reference`,`location`,`ean13`,`upc`,`wholesale_price`,`price`,`ecotax`,`quantity`,`weight`,`unit_price_impact`,`default_on`,`minimal_quantity`,`available_date`) VALUES('" + EscapeValue(instance.Id_product) + "','" + EscapeValue(instance.Reference) + "','" + EscapeValue(instance.Supplier_reference) + "','" + EscapeValue(instance.Location) + "','" + EscapeValue(instance.Ean13) + "','" + EscapeValue(instance.Upc) + "','" + EscapeValue(instance.Wholesale_price) + "','" + EscapeValue(instance.Price) + "','" + EscapeValue(instance.Ecotax) + "','" + EscapeValue(instance.Quantity) + "','" + EscapeValue(instance.Weight) + "','" + EscapeValue(instance.Unit_price_impact) + "','" + EscapeValue(instance.Default_on) + "','" + EscapeValue(instance.Minimal_quantity) + "','" + EscapeValue(instance.Available_date) + "');");


                    // The value from ejecutarComando is passed on unchanged; because the catch
                    // also returns 0, a result of 0 cannot be told apart from a failure.
                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        /// <summary>
        /// constant and tableName are not used; this inserts exactly as Insert does.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_attributeDTO instance, string constant, string tableName)
        {
            {

                try
                {


                    // The column list and the value order must stay in step with Insert; a column
                    // added to only one of them makes the two methods write different rows.
                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attribute` (`id_product`,`reference`,`supplier_reference`,`location`,`ean13`,`upc`,`wholesale_price`,`price`,`ecotax`,`quantity`,`weight`,`unit_price_impact`,`default_on`,`minimal_quantity`,`available_date`) VALUES('" + EscapeValue(instance.Id_product) + "','" + EscapeValue(instance.Reference) + "','" + EscapeValue(instance.Supplier_reference) + "','" + EscapeValue(instance.Location) + "','" + EscapeValue(instance.Ean13) + "','" + EscapeValue(instance.Upc) + "','" + EscapeValue(instance.Wholesale_price) + "','" + EscapeValue(instance.Price) + "','" + EscapeValue(instance.Ecotax) + "','" + EscapeValue(instance.Quantity) + "','" + EscapeValue(instance.Weight) + "','" + EscapeValue(instance.Unit_price_impact) + "','" + EscapeValue(instance.Default_on) + "','" + EscapeValue(instance.Minimal_quantity) + "','" + EscapeValue(instance.Available_date) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        /// <summary>
        /// Unlike Insert, a null instance here leads to a NullReferenceException, which is rethrown
        /// to the caller.
        /// </summary>
        public async Task Update(ps_product_attributeDTO instance)
        {
            // The bare throw in the catch rethrows the same exception with its original stack
            // trace, so this block changes nothing about what the caller sees.
            try
            {

                // Every column except the key is overwritten from the instance, so fields left
                // null become ''. Matches on id_product_attribute; errors reach the caller.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attribute` set `id_product`='" + EscapeValue(instance.Id_product) + "', `reference`='" + EscapeValue(instance.Reference) + "', `supplier_reference`='" + EscapeValue(instance.Supplier_reference) + "', `location`='" + EscapeValue(instance.Location) + "', `ean13`='" + EscapeValue(instance.Ean13) + "', `upc`='" + EscapeValue(instance.Upc) + "', `wholesale_price`='" + EscapeValue(instance.Wholesale_price) + "', `price`='" + EscapeValue(instance.Price) + "', `ecotax`='" + EscapeValue(instance.Ecotax) + "', `quantity`='" + EscapeValue(instance.Quantity) + "', `weight`='" + EscapeValue(instance.Weight) + "', `unit_price_impact`='" + EscapeValue(instance.Unit_price_impact) + "', `default_on`='" + EscapeValue(instance.Default_on) + "', `minimal_quantity`='" + EscapeValue(instance.Minimal_quantity) + "', `available_date`='" + EscapeValue(instance.Available_date) + "'  where `id_product_attribute`= '" + EscapeValue(instance.Id_product_attribute) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same statement as Update; the extra arguments are ignored.
        /// </summary>
        public async Task UpdateDirectly(ps_product_attributeDTO instance, string constant, string tableName)
        {
            try
            {

                // Must keep the same set list and key as Update; with Id_product_attribute 7 the
                // where clause becomes `id_product_attribute`= '7' and only that row changes.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attribute` set `id_product`='" + EscapeValue(instance.Id_product) + "', `reference`='" + EscapeValue(instance.Reference) + "', `supplier_reference`='" + EscapeValue(instance.Supplier_reference) + "', `location`='" + EscapeValue(instance.Location) + "', `ean13`='" + EscapeValue(instance.Ean13) + "', `upc`='" + EscapeValue(instance.Upc) + "', `wholesale_price`='" + EscapeValue(instance.Wholesale_price) + "', `price`='" + EscapeValue(instance.Price) + "', `ecotax`='" + EscapeValue(instance.Ecotax) + "', `quantity`='" + EscapeValue(instance.Quantity) + "', `weight`='" + EscapeValue(instance.Weight) + "', `unit_price_impact`='" + EscapeValue(instance.Unit_price_impact) + "', `default_on`='" + EscapeValue(instance.Default_on) + "', `minimal_quantity`='" + EscapeValue(instance.Minimal_quantity) + "', `available_date`='" + EscapeValue(instance.Available_date) + "'  where `id_product_attribute`= '" + EscapeValue(instance.Id_product_attribute) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Both Id_product_attribute and Id_product have to be filled in on the instance, and a
        /// null instance throws to the caller.
        /// </summary>
        public async Task Delete(ps_product_attributeDTO instance)
        {


            try
            {

                // Also requires id_product to match, so a variant id paired with the wrong product
                // deletes nothing.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attribute` WHERE `id_product_attribute` = '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_product`= '" + EscapeValue(instance.Id_product) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same statement as Delete; the extra arguments are ignored.
        /// </summary>
        public async Task DeleteDirectly(ps_product_attributeDTO instance, string constant, string tableName)
        {


            try
            {

                // Uses the same two-column match as Delete, so the Directly variant removes the
                // same single variant row.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attribute` WHERE `id_product_attribute` = '" + EscapeValue(instance.Id_product_attribute) + "' AND `id_product`= '" + EscapeValue(instance.Id_product) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
