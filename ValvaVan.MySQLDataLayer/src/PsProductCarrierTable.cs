/*
 * Stores and retrieves the prefixed product_carrier rows, each tying an id_product to an
 * id_carrier_reference within an id_shop, by building SQL text for the query and command helpers
 * from QueryBD. The prefix comes from the injected settings service on every call, and values go
 * through EscapeValue and single quotes. Updates and deletes match on all three ids, so they act
 * on one specific link at a time. Inserts return 0 on any exception, while updates and deletes
 * rethrow. The *Directly methods send the same statements as their plain counterparts.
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
    /// Inherits the two SQL helpers from QueryBD&lt;T&gt;: ejecutarConsulta returns DTO lists and
    /// ejecutarComando returns an integer. The IAccesoDatos&lt;T&gt; members wrap them for this
    /// table.
    /// </summary>
    public class PsProductCarrierTable : QueryBD<ps_product_carrierDTO>, IAccesoDatos<ps_product_carrierDTO>
    {
        /// <summary>
        /// Provided by the constructor and read for strBDPrefix at every statement.
        /// </summary>
        private ISettingsService settingsService;

        public PsProductCarrierTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Converts a value to literal text: null gives an empty string, and anything else uses
        /// ToString(). Backslashes and single quotes are then doubled, so a value of a'b\ is
        /// written as 'a''b\\' and cannot close its quotes early.
        /// </summary>
        private static string EscapeValue(object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_product_carrierDTO>> Select()
        {
            // Returns every carrier link for every product and shop. A prefix of ps_ gives the
            // table ps_product_carrier.
            List<ps_product_carrierDTO> lstProductCarrier = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_carrier;");

            return lstProductCarrier;

        }

        public async Task<List<ps_product_carrierDTO>> Select(string strID)
        {
            // Filters by id_product alone, so a product served by two carriers in two shops
            // returns four rows.
            List<ps_product_carrierDTO> lstProductCarrier = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_carrier WHERE id_product = '" + EscapeValue(strID) + "' ;");
            return lstProductCarrier;
        }

        /// <summary>
        /// Adds one product, carrier-reference and shop link, and returns ejecutarComando's
        /// integer. Any exception is caught and the method returns 0 instead.
        /// </summary>
        public async Task<int> Insert(ps_product_carrierDTO instance)
        {
            {

                try
                {


                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_carrier` (`id_product`,`id_carrier_reference`,`id_shop`) VALUES('" + EscapeValue(instance.Id_product) + "','" + EscapeValue(instance.Id_carrier_reference) + "','" + EscapeValue(instance.Id_shop) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        /// <summary>
        /// Runs the same three-column INSERT as Insert, with 0 returned on any exception.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_carrierDTO instance, string constant, string tableName)
        {
            {

                try
                {


                    int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_carrier` (`id_product`,`id_carrier_reference`,`id_shop`) VALUES('" + EscapeValue(instance.Id_product) + "','" + EscapeValue(instance.Id_carrier_reference) + "','" + EscapeValue(instance.Id_shop) + "');");


                    return baseId;

                }
                catch (Exception) { return 0; }


            }
        }

        public async Task Update(ps_product_carrierDTO instance)
        {
            try
            {

                // Matches on id_product, id_carrier_reference and id_shop, so only that one row is
                // touched. Errors reach the caller.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_carrier` set `id_carrier_reference`='" + EscapeValue(instance.Id_carrier_reference) + "', `id_shop`='" + EscapeValue(instance.Id_shop) + "'  where `id_product`= '" + EscapeValue(instance.Id_product) + "' AND `id_carrier_reference`= '" + EscapeValue(instance.Id_carrier_reference) + "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // The bare throw passes the failure on with its stack trace intact. Insert does
                // not, since it returns 0 instead.
                throw;
            }
        }

        /// <summary>
        /// Sends the UPDATE built by Update and also lets exceptions reach the caller.
        /// </summary>
        public async Task UpdateDirectly(ps_product_carrierDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_carrier` set `id_carrier_reference`='" + EscapeValue(instance.Id_carrier_reference) + "', `id_shop`='" + EscapeValue(instance.Id_shop) + "'  where `id_product`= '" + EscapeValue(instance.Id_product) + "' AND `id_carrier_reference`= '" + EscapeValue(instance.Id_carrier_reference) + "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes only the row matching all three ids. The same product keeps its other carriers
        /// and its links in other shops. Exceptions are rethrown.
        /// </summary>
        public async Task Delete(ps_product_carrierDTO instance)
        {


            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_carrier` WHERE `id_carrier_reference` = '" + EscapeValue(instance.Id_carrier_reference) + "' AND `id_product`= '" + EscapeValue(instance.Id_product) + "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the same three-key DELETE as Delete and rethrows in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_product_carrierDTO instance, string constant, string tableName)
        {


            try
            {

                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_carrier` WHERE `id_carrier_reference` = '" + EscapeValue(instance.Id_carrier_reference) + "' AND `id_product`= '" + EscapeValue(instance.Id_product) + "' AND `id_shop`= '" + EscapeValue(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }

}
