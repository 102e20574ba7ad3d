/*
 * Builds MySQL statements as text to read, add, change and remove rows of the order_carrier table,
 * whose name is strBDPrefix from the settings service followed by "order_carrier". Each value from
 * a ps_order_carrierDTO passes through EscapeSql and is placed inside single quotes. The weight
 * and the two shipping costs first have commas turned into dots. Queries go through
 * ejecutarConsulta and commands through ejecutarComando, both inherited from QueryBD. Insert
 * returns the command's result, or 0 on any exception, while update and delete rethrow. Each
 * Directly method sends the same SQL as its plain counterpart.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Table access for the prefixed order_carrier table, keyed by id_order_carrier.
    /// </summary>
    public class PsOrderCarrierTable : QueryBD<ps_order_carrierDTO>, IAccesoDatos<ps_order_carrierDTO>
    {
        /// <summary>
        /// The prefix is read from this service each time a statement is built, so it is not fixed
        /// when the object is constructed.
        /// </summary>
        private ISettingsService settingsService;

        /// <summary>
        /// No null check is made here; a null service only fails when the first statement reads
        /// strBDPrefix.
        /// </summary>
        public PsOrderCarrierTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Escapes backslashes, then single quotes, for use inside '...' literals. Null becomes '',
        /// not NULL.
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Convert.ToString uses the value's own ToString, so numbers and dates follow the
            // current culture. Example: O'Brien becomes O\'Brien, and C:\tmp becomes C:\\tmp
            // before it is quoted.
            return value == null ? string.Empty : Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public async Task<List<ps_order_carrierDTO>> Select()
        {
            // There is no WHERE or ORDER BY, so every row comes back in whatever order MySQL
            // chooses.
            List<ps_order_carrierDTO> lstOrderCarrier = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_carrier;");
            return lstOrderCarrier;
        }

        /// <summary>
        /// strID is sent quoted, and a null strID is sent as ''.
        /// </summary>
        public async Task<List<ps_order_carrierDTO>> Select(string strID)
        {
            // Looks up by id_order_carrier, not by id_order; one order can have several carrier
            // rows.
            List<ps_order_carrierDTO> lstOrderCarrier = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "order_carrier WHERE id_order_carrier = '" + EscapeSql(strID) + "' ;");
            return lstOrderCarrier;
        }

        /// <summary>
        /// The ?. operator means a null weight or cost skips the Replace, and EscapeSql then turns
        /// it into ''. Example: a Weight of "2,75" is sent as '2.75'. Tracking_number and Date_add
        /// are only escaped.
        /// </summary>
        public async Task<int> Insert(ps_order_carrierDTO instance)
        {
            try
            {
                // Weight and both shipping costs have commas replaced by dots, as in
                // PsOrderCartRuleTable, so a culture that writes 1.5 as "1,5" reaches MySQL as
                // "1.5". Date_add is sent as given. Exceptions return 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_carrier` (`id_order`,`id_carrier`,`id_order_invoice`,`weight`,`shipping_cost_tax_excl`,`shipping_cost_tax_incl`,`tracking_number`,`date_add`) VALUES('" + EscapeSql(instance.Id_order) + "','" + EscapeSql(instance.Id_carrier) + "','" + EscapeSql(instance.Id_order_invoice) + "','" + EscapeSql(instance.Weight?.Replace(',', '.')) + "','" + EscapeSql(instance.Shipping_cost_tax_excl?.Replace(',', '.')) + "','" + EscapeSql(instance.Shipping_cost_tax_incl?.Replace(',', '.')) + "','" + EscapeSql(instance.Tracking_number) + "','" + EscapeSql(instance.Date_add) + "');");
                // This is whatever ejecutarComando returned. The catch below also gives 0, so a 0
                // result can mean a failure.
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Identical to Insert; constant and tableName are unused.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                // This statement must stay in step with Insert; a column added to one has to be
                // added to the other.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "order_carrier` (`id_order`,`id_carrier`,`id_order_invoice`,`weight`,`shipping_cost_tax_excl`,`shipping_cost_tax_incl`,`tracking_number`,`date_add`) VALUES('" + EscapeSql(instance.Id_order) + "','" + EscapeSql(instance.Id_carrier) + "','" + EscapeSql(instance.Id_order_invoice) + "','" + EscapeSql(instance.Weight?.Replace(',', '.')) + "','" + EscapeSql(instance.Shipping_cost_tax_excl?.Replace(',', '.')) + "','" + EscapeSql(instance.Shipping_cost_tax_incl?.Replace(',', '.')) + "','" + EscapeSql(instance.Tracking_number) + "','" + EscapeSql(instance.Date_add) + "');");
                return baseId;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Returns no value, so a caller cannot tell from here whether any row matched
        /// Id_order_carrier.
        /// </summary>
        public async Task Update(ps_order_carrierDTO instance)
        {
            // The catch rethrows with throw;, which keeps the original stack trace.
            try
            {
                // Overwrites all eight data columns for the matching id_order_carrier. The same
                // comma replacement applies to the numeric fields. Errors reach the caller.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_carrier` set `id_order`='" + EscapeSql(instance.Id_order) + "', `id_carrier`='" + EscapeSql(instance.Id_carrier) + "', `id_order_invoice`='" + EscapeSql(instance.Id_order_invoice) + "', `weight`='" + EscapeSql(instance.Weight?.Replace(',', '.')) + "', `shipping_cost_tax_excl`='" + EscapeSql(instance.Shipping_cost_tax_excl?.Replace(',', '.')) + "', `shipping_cost_tax_incl`='" + EscapeSql(instance.Shipping_cost_tax_incl?.Replace(',', '.')) + "', `tracking_number`='" + EscapeSql(instance.Tracking_number) + "', `date_add`='" + EscapeSql(instance.Date_add) + "' " +
                 " where `id_order_carrier`= '" + EscapeSql(instance.Id_order_carrier) + "';");
            }
            catch (Exception) { throw; }
        }

        public async Task UpdateDirectly(ps_order_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                // Same SQL as Update; constant and tableName are not read.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "order_carrier` set `id_order`='" + EscapeSql(instance.Id_order) + "', `id_carrier`='" + EscapeSql(instance.Id_carrier) + "', `id_order_invoice`='" + EscapeSql(instance.Id_order_invoice) + "', `weight`='" + EscapeSql(instance.Weight?.Replace(',', '.')) + "', `shipping_cost_tax_excl`='" + EscapeSql(instance.Shipping_cost_tax_excl?.Replace(',', '.')) + "', `shipping_cost_tax_incl`='" + EscapeSql(instance.Shipping_cost_tax_incl?.Replace(',', '.')) + "', `tracking_number`='" + EscapeSql(instance.Tracking_number) + "', `date_add`='" + EscapeSql(instance.Date_add) + "' " +
                 " where `id_order_carrier`= '" + EscapeSql(instance.Id_order_carrier) + "';");
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// A null Id_order_carrier is sent as '', as it is in Update.
        /// </summary>
        public async Task Delete(ps_order_carrierDTO instance)
        {
            try
            {
                // Removes one carrier row by its own id. Other rows for the same order stay.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_carrier` WHERE `id_order_carrier` = '" + EscapeSql(instance.Id_order_carrier) + "'");
            }
            catch (Exception) { throw; }
        }

        public async Task DeleteDirectly(ps_order_carrierDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete; the extra parameters are not read.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_carrier` WHERE `id_order_carrier` = '" + EscapeSql(instance.Id_order_carrier) + "'");
            }
            catch (Exception) { throw; }
        }

    }
}
