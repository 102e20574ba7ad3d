/*
 * Reads and writes the country table, where each row is identified by id_country and holds ten
 * settings columns such as zone, currency, ISO code and zip code format. The table name is
 * strBDPrefix from the settings service plus "country". Each method builds one SQL statement by
 * concatenation, escaping most values with SqlText.Escape inside single quotes. Reads go through
 * ejecutarConsulta and writes through ejecutarComando, both inherited from QueryBD. Directly
 * variants send identical SQL to the plain methods. Inserts return 0 when any exception occurs,
 * and updates and deletes rethrow it.
 */
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsCountryTable : QueryBD<ps_countryDTO>, IAccesoDatos<ps_countryDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read each time a statement is built.
        /// </summary>
        private ISettingsService settingsService;
        public PsCountryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_countryDTO>> Select()
        {
            // Loads every country from the prefixed table.
            List<ps_countryDTO> lstCountry = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "country;");
            return lstCountry;
        }
        public async Task<List<ps_countryDTO>> Select(string strID)
        {
            // LIMIT 1 caps the result, so the returned list holds either no country or exactly
            // one, even if the id matched more rows.
            List<ps_countryDTO> lstCountry = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "country WHERE id_country = '" + SqlText.Escape(strID) + "' LIMIT 1 ;");
            return lstCountry;
        }

        public async Task<int> Insert(ps_countryDTO instance)
        {
            try
            {
                // id_country is left out of the column list, so its value is assigned on the
                // database side. All ten remaining columns, flags included, are sent as quoted
                // escaped text, for example active '1', and the database converts them to the
                // column types. The call returns ejecutarComando's int, or 0 if an exception was
                // caught.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "country` (`id_zone`,`id_currency`,`iso_code`,`call_prefix`,`active`,`contains_states`,`need_identification_number`,`need_zip_code`,`zip_code_format`,`display_tax_label`) VALUES('" + SqlText.Escape(instance.Id_zone) + "','" + SqlText.Escape(instance.Id_currency) + "','" + SqlText.Escape(instance.Iso_code) + "','" + SqlText.Escape(instance.Call_prefix) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Contains_states) + "','" + SqlText.Escape(instance.Need_identification_number) + "','" + SqlText.Escape(instance.Need_zip_code) + "','" + SqlText.Escape(instance.Zip_code_format) + "','" + SqlText.Escape(instance.Display_tax_label) + "');");
                return baseId;
            }
            catch(Exception ederr) 
            {
                return 0 ;
            }
        }
        public async Task<int> InsertDirectly(ps_countryDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement and 0 on failure as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "country` (`id_zone`,`id_currency`,`iso_code`,`call_prefix`,`active`,`contains_states`,`need_identification_number`,`need_zip_code`,`zip_code_format`,`display_tax_label`) VALUES('" + SqlText.Escape(instance.Id_zone) + "','" + SqlText.Escape(instance.Id_currency) + "','" + SqlText.Escape(instance.Iso_code) + "','" + SqlText.Escape(instance.Call_prefix) + "','" + SqlText.Escape(instance.Active) + "','" + SqlText.Escape(instance.Contains_states) + "','" + SqlText.Escape(instance.Need_identification_number) + "','" + SqlText.Escape(instance.Need_zip_code) + "','" + SqlText.Escape(instance.Zip_code_format) + "','" + SqlText.Escape(instance.Display_tax_label) + "');");
                return baseId;
            }
            catch (Exception ederr)
            {
                return 0;
            }
        }

        public async Task Update(ps_countryDTO instance)
        {
            try
            {
                 // Rewrites all ten non-key columns of the row whose id_country matches, so any
                 // field left unset on the instance is written as whatever SqlText.Escape produces
                 // for it; id_country never changes.
                 int baseId =  await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "country` set `id_zone`='" + SqlText.Escape(instance.Id_zone) + "', `id_currency`='" + SqlText.Escape(instance.Id_currency) + "', `iso_code`='" + SqlText.Escape(instance.Iso_code) + "', `call_prefix`='" + SqlText.Escape(instance.Call_prefix) + "', `active`='" + SqlText.Escape(instance.Active) + "', `contains_states`='" + SqlText.Escape(instance.Contains_states) + "', `need_identification_number`='" + SqlText.Escape(instance.Need_identification_number) + "', `need_zip_code`='" + SqlText.Escape(instance.Need_zip_code) + "', `zip_code_format`='" + SqlText.Escape(instance.Zip_code_format) + "', `display_tax_label`='" + SqlText.Escape(instance.Display_tax_label) + "'  where `id_country`= '" + SqlText.Escape(instance.Id_country)  + "';");
            }
            catch (Exception ederr)
            {
                // Rethrows with the original stack trace.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_countryDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "country` set `id_zone`='" + SqlText.Escape(instance.Id_zone) + "', `id_currency`='" + SqlText.Escape(instance.Id_currency) + "', `iso_code`='" + SqlText.Escape(instance.Iso_code) + "', `call_prefix`='" + SqlText.Escape(instance.Call_prefix) + "', `active`='" + SqlText.Escape(instance.Active) + "', `contains_states`='" + SqlText.Escape(instance.Contains_states) + "', `need_identification_number`='" + SqlText.Escape(instance.Need_identification_number) + "', `need_zip_code`='" + SqlText.Escape(instance.Need_zip_code) + "', `zip_code_format`='" + SqlText.Escape(instance.Zip_code_format) + "', `display_tax_label`='" + SqlText.Escape(instance.Display_tax_label) + "'  where `id_country`= '" + SqlText.Escape(instance.Id_country) + "';");
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

        public async Task Delete(ps_countryDTO instance)
        {
            try
            {
                // Deletes by id_country, with the value concatenated unquoted and the statement
                // sent without a terminating semicolon.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "country` WHERE `id_country` = " + instance.Id_country );
            }
            catch (Exception ederr)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_countryDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "country` WHERE `id_country` = " + instance.Id_country );
            }
            catch (Exception ederr)
            {
                throw;
            }
        }

    }
}
