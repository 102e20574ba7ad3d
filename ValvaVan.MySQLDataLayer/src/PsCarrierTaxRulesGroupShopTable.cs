/*
 * Reads and writes rows of the prefixed carrier_tax_rules_group_shop table, where each row links a
 * carrier, a tax rules group and a shop. Each query method builds one SQL string from the settings
 * prefix, the table name and the DTO's values. Every value goes through SqlLiteral.Escape and sits
 * inside single quotes. The string then goes to ejecutarConsulta for reads or ejecutarComando for
 * writes, both inherited from QueryBD. The insert methods turn any exception into a return of 0,
 * while the update and delete methods let exceptions reach the caller.
 */
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// The result of ejecutarConsulta is used directly as a list of this DTO type, so no row
    /// mapping happens in this class.
    /// </summary>
    public class PsCarrierTaxRulesGroupShopTable : QueryBD<ps_carrier_tax_rules_group_shopDTO>, IAccesoDatos<ps_carrier_tax_rules_group_shopDTO>
    {
        // MySql
        private ISettingsService settingsService;

        /// <summary>
        /// The service itself is stored, and strBDPrefix is read again for every statement, so each
        /// call uses the prefix in effect at that moment.
        /// </summary>
        public PsCarrierTaxRulesGroupShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// There is no WHERE clause, so the whole table comes back in one list. With a prefix of
        /// ps_ the text is SELECT * from ps_carrier_tax_rules_group_shop;.
        /// </summary>
        public async Task<List<ps_carrier_tax_rules_group_shopDTO>> Select()
        {
            // ejecutar consulta
            List<ps_carrier_tax_rules_group_shopDTO> lstCarrierTaxRulesGroupShop = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "carrier_tax_rules_group_shop;");

            // devolver datasets
            return lstCarrierTaxRulesGroupShop;
        }

        public async Task<List<ps_carrier_tax_rules_group_shopDTO>> Select(string strID)
        {       // ejecutar consulta
            // Only id_carrier is filtered, so every tax-group and shop row of that carrier is
            // returned. strID is escaped and quoted: 7 gives id_carrier = '7', null or empty gives
            // id_carrier = '', and a'b becomes a''b.
            List<ps_carrier_tax_rules_group_shopDTO> lstCarrierTaxRulesGroupShop = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "carrier_tax_rules_group_shop WHERE id_carrier = '" + SqlLiteral.Escape(strID) + "' ;");

            // devolver datasets
            return lstCarrierTaxRulesGroupShop;
        }


        public async Task<int> Insert(ps_carrier_tax_rules_group_shopDTO instance)
        {
            try
            {
                // Values follow the column order id_carrier, id_tax_rules_group, id_shop. Escape
                // turns each one into text with Convert.ToString, so all three are written as
                // quoted literals whatever the DTO property types are.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_tax_rules_group_shop` (`id_carrier`,`id_tax_rules_group`,`id_shop`) VALUES('" + SqlLiteral.Escape(instance.Id_carrier) + "','" + SqlLiteral.Escape(instance.Id_tax_rules_group) + "','" + SqlLiteral.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any failure in building or running the INSERT stops here and comes back as 0
                // rather than an exception, so callers learn of failure only from that value.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_carrier_tax_rules_group_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same INSERT text as Insert against the prefixed table, and it handles
                // failure the same way.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "carrier_tax_rules_group_shop` (`id_carrier`,`id_tax_rules_group`,`id_shop`) VALUES('" + SqlLiteral.Escape(instance.Id_carrier) + "','" + SqlLiteral.Escape(instance.Id_tax_rules_group) + "','" + SqlLiteral.Escape(instance.Id_shop) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches on all three key columns, so only that one row is touched.
        /// </summary>
        public async Task Update(ps_carrier_tax_rules_group_shopDTO instance)
        {
            try
            {
                // Any exception is passed on to the caller, so a completed task means the
                // command ran.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_tax_rules_group_shop` set `id_tax_rules_group`='" + SqlLiteral.Escape(instance.Id_tax_rules_group) + "', `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) + "'  where `id_carrier`= '" + SqlLiteral.Escape(instance.Id_carrier) + "' AND `id_tax_rules_group`= '" + SqlLiteral.Escape(instance.Id_tax_rules_group) + "' AND `id_shop`= '" + SqlLiteral.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // A throw; with no operand rethrows the caught exception with its original stack
                // trace, so callers see exactly what ejecutarComando raised.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_carrier_tax_rules_group_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Issues the same UPDATE as Update, built from the same three instance fields.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "carrier_tax_rules_group_shop` set `id_tax_rules_group`='" + SqlLiteral.Escape(instance.Id_tax_rules_group) + "', `id_shop`='" + SqlLiteral.Escape(instance.Id_shop) + "'  where `id_carrier`= '" + SqlLiteral.Escape(instance.Id_carrier) + "' AND `id_tax_rules_group`= '" + SqlLiteral.Escape(instance.Id_tax_rules_group) + "' AND `id_shop`= '" + SqlLiteral.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_carrier_tax_rules_group_shopDTO instance)
        {
            try
            {
                // Removes rows whose id_carrier, id_tax_rules_group and id_shop all equal the
                // instance's values. The int from ejecutarComando stays in a local, so the caller
                // learns of failure only through an exception.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_tax_rules_group_shop` WHERE `id_carrier` = '" + SqlLiteral.Escape(instance.Id_carrier) + "' AND `id_tax_rules_group`= '" + SqlLiteral.Escape(instance.Id_tax_rules_group) + "' AND `id_shop`= '" + SqlLiteral.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same statement as Delete, and errors also reach the caller.
        /// </summary>
        public async Task DeleteDirectly(ps_carrier_tax_rules_group_shopDTO instance, string constant, string tableName)
        {
            try
            {

                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "carrier_tax_rules_group_shop` WHERE `id_carrier` = '" + SqlLiteral.Escape(instance.Id_carrier) + "' AND `id_tax_rules_group`= '" + SqlLiteral.Escape(instance.Id_tax_rules_group) + "' AND `id_shop`= '" + SqlLiteral.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
