using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsReinsuranceTable : QueryBD<ps_reinsuranceDTO>, IAccesoDatos<ps_reinsuranceDTO>
    {
        ISettingsService settingsService;
        public PsReinsuranceTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_reinsuranceDTO>> Select()
        {
            List<ps_reinsuranceDTO> lstReinsurance = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "reinsurance;");
            return lstReinsurance;
        }

        public async Task<List<ps_reinsuranceDTO>> Select(string strID)
        {
            List<ps_reinsuranceDTO> lstReinsurance = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "reinsurance WHERE id_reinsurance = '" + strID + "' ;");
            return lstReinsurance;
        }

        public async Task<int> Insert(ps_reinsuranceDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "reinsurance` (`id_shop`,`file_name`) VALUES('" + instance.Id_shop + "','" + instance.File_name + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_reinsuranceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "reinsurance` (`id_shop`,`file_name`) VALUES('" + instance.Id_shop + "','" + instance.File_name + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_reinsuranceDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "reinsurance` set `id_shop`='" + instance.Id_shop + "', `file_name`='" + instance.File_name + "'  where `id_reinsurance`= '" + instance.Id_reinsurance + "';");
			}
			catch (Exception ex)
			{

			}
		}

		public async Task UpdateDirectly(ps_accessDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "access` set `id_tab`='" + instance.Id_tab + "', `view`='" + instance.View + "', `add`='" + instance.Add + "', `edit`='" + instance.Edit + "', `delete`='" + instance.Delete + "'  where `id_profile`= '" + instance.Id_profile + "';");
			}
			catch (Exception ex)
			{

			}
		}

		public async Task Delete(ps_reinsuranceDTO instance)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "reinsurance` WHERE `id_reinsurance` = " + instance.Id_reinsurance);
			}
			catch (Exception ex)
			{

			}
		}
		public async Task DeleteDirectly(ps_reinsuranceDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "reinsurance` WHERE `id_reinsurance` = " + instance.Id_reinsurance);
			}
			catch (Exception ex)
			{

			}
		}
	}
}
