/*
 * Reads and writes rows of the prefixed product_country_tax table, which ties a product and a
 * country to a tax, by building MySQL statements as strings. Reads go to the inherited
 * ejecutarConsulta, which returns a list of DTOs; writes go to ejecutarComando, which returns an
 * int. The table name is always the settings prefix followed by the fixed suffix, so the
 * constructor's settingsService must be present before any call. Every value passes through Escape
 * and is wrapped in single quotes. Insert methods turn any failure into a 0 result, while Update
 * and Delete let exceptions reach the caller.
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
    public class PsProductCountryTaxTable : QueryBD<ps_product_country_taxDTO>, IAccesoDatos<ps_product_country_taxDTO>
    {

        /// <summary>
        /// Supplies strBDPrefix, which every statement in this class prepends to the table name.
        /// </summary>
        ISettingsService settingsService;

        public PsProductCountryTaxTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped. For O'Ne\x the result is O\'Ne\\x. In
        /// the reverse order, the backslash added in front of the quote would be doubled again,
        /// giving \\', and the quote would end the literal. Convert.ToString turns null into an
        /// empty string, so a null field is written as ''. Non-string values use their default
        /// string form.
        /// </summary>
        private static string Escape(object value)
        {
            return Convert.ToString(value).Replace(@"\", @"\\").Replace("'", @"\'");
        }


        public async Task<List<ps_product_country_taxDTO>> Select()
        {

            List<ps_product_country_taxDTO> lstProductCountryTax = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_country_tax;");

            return lstProductCountryTax;
        }

        /// <summary>
        /// Matches on id_product, so one product can return several rows, one per country. An
        /// unknown id returns whatever ejecutarConsulta yields for no rows.
        /// </summary>
        public async Task<List<ps_product_country_taxDTO>> Select(string strID)
        {
            List<ps_product_country_taxDTO> lstProductCountryTax = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "product_country_tax WHERE id_product = '" + Escape(strID) + "' ;");
            return lstProductCountryTax;
        }



        public async Task<int> Insert(ps_product_country_taxDTO instance)
        {
            // Holds the int that ejecutarComando passes back, returned unchanged on success.
            int baseId;
            try
            {
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_country_tax` (`id_product`,`id_country`,`id_tax`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Id_country) + "','" + Escape(instance.Id_tax) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Any exception, whether from the database or from building the statement, becomes
                // 0. Callers cannot tell a failure from a genuine 0 result.
                return 0;
            }


        }
        /// <summary>
        /// Builds and runs exactly the same INSERT as Insert and follows the same rule of returning
        /// 0 on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_product_country_taxDTO instance, string constant, String tableName)
        {
            int baseId;
            try
            {
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "product_country_tax` (`id_product`,`id_country`,`id_tax`) VALUES('" + Escape(instance.Id_product) + "','" + Escape(instance.Id_country) + "','" + Escape(instance.Id_tax) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }


        }


        /// <summary>
        /// The row is located by id_product and id_country, and the same id_country is written
        /// back, so only id_tax actually changes. Moving a product to another country therefore
        /// needs a Delete followed by an Insert.
        /// </summary>
        public async Task Update(ps_product_country_taxDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_country_tax` set `id_country`='" + Escape(instance.Id_country) + "', `id_tax`='" + Escape(instance.Id_tax) + "'  where `id_product`= '" + Escape(instance.Id_product) + "' AND `id_country`= '" + Escape(instance.Id_country) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        public async Task UpdateDirectly(ps_product_country_taxDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "product_country_tax` set `id_country`='" + Escape(instance.Id_country) + "', `id_tax`='" + Escape(instance.Id_tax) + "'  where `id_product`= '" + Escape(instance.Id_product) + "' AND `id_country`= '" + Escape(instance.Id_country) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }

        /// <summary>
        /// All three columns must match. A DTO whose id_tax differs from the stored value deletes
        /// nothing, and no error is raised.
        /// </summary>
        public async Task Delete(ps_product_country_taxDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_country_tax` WHERE `id_product` = '" + Escape(instance.Id_product) + "' AND `id_country`= '" + Escape(instance.Id_country) + "' AND `id_tax`= '" + Escape(instance.Id_tax) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
        public async Task DeleteDirectly(ps_product_country_taxDTO instance, string constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "product_country_tax` WHERE `id_product` = '" + Escape(instance.Id_product) + "' AND `id_country`= '" + Escape(instance.Id_country) + "' AND `id_tax`= '" + Escape(instance.Id_tax) + "';");
            }
            catch (Exception e)
            {
                throw;
            }


        }
    }
}
