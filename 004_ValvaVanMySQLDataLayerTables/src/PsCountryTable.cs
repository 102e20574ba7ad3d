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
        private ISettingsService settingsService;
        public PsCountryTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_countryDTO>> Select()
        {
            List<ps_countryDTO> lstCountry = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "country;");
            return lstCountry;
        }
        public async Task<List<ps_countryDTO>> Select(string strID)
        {
            List<ps_countryDTO> lstCountry = await this.ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "country WHERE id_country = '" + strID + "' LIMIT 1 ;");
            return lstCountry;
        }

        public async Task<int> Insert(ps_countryDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "country` (`id_zone`,`id_currency`,`iso_code`,`call_prefix`,`active`,`contains_states`,`need_identification_number`,`need_zip_code`,`zip_code_format`,`display_tax_label`) VALUES('" + instance.Id_zone + "','" + instance.Id_currency + "','" + instance.Iso_code + "','" + instance.Call_prefix + "','" + instance.Active + "','" + instance.Contains_states + "','" + instance.Need_identification_number + "','" + instance.Need_zip_code + "','" + instance.Zip_code_format + "','" + instance.Display_tax_label + "');");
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
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "country` (`id_zone`,`id_currency`,`iso_code`,`call_prefix`,`active`,`contains_states`,`need_identification_number`,`need_zip_code`,`zip_code_format`,`display_tax_label`) VALUES('" + instance.Id_zone + "','" + instance.Id_currency + "','" + instance.Iso_code + "','" + instance.Call_prefix + "','" + instance.Active + "','" + instance.Contains_states + "','" + instance.Need_identification_number + "','" + instance.Need_zip_code + "','" + instance.Zip_code_format + "','" + instance.Display_tax_label + "');");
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
                 int baseId =  await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "country` set `id_zone`='" + instance.Id_zone + "', `id_currency`='" + instance.Id_currency + "', `iso_code`='" + instance.Iso_code + "', `call_prefix`='" + instance.Call_prefix + "', `active`='" + instance.Active + "', `contains_states`='" + instance.Contains_states + "', `need_identification_number`='" + instance.Need_identification_number + "', `need_zip_code`='" + instance.Need_zip_code + "', `zip_code_format`='" + instance.Zip_code_format + "', `display_tax_label`='" + instance.Display_tax_label + "'  where `id_country`= '" + instance.Id_country  + "';");
            }
            catch (Exception ederr)
            {
            }
        }
        public async Task UpdateDirectly(ps_countryDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Update `" + settingsService.strBDPrefix + "country` set `id_zone`='" + instance.Id_zone + "', `id_currency`='" + instance.Id_currency + "', `iso_code`='" + instance.Iso_code + "', `call_prefix`='" + instance.Call_prefix + "', `active`='" + instance.Active + "', `contains_states`='" + instance.Contains_states + "', `need_identification_number`='" + instance.Need_identification_number + "', `need_zip_code`='" + instance.Need_zip_code + "', `zip_code_format`='" + instance.Zip_code_format + "', `display_tax_label`='" + instance.Display_tax_label + "'  where `id_country`= '" + instance.Id_country + "';");
            }
            catch (Exception ederr)
            {
            }
        }

        public async Task Delete(ps_countryDTO instance)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "country` WHERE `id_country` = " + instance.Id_country );
            }
            catch (Exception ederr)
            {
            }
        }
        public async Task DeleteDirectly(ps_countryDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await this.ejecutarComando("Delete from `" + settingsService.strBDPrefix + "country` WHERE `id_country` = " + instance.Id_country );
            }
            catch (Exception ederr)
            {
            }
        }

    }
}
