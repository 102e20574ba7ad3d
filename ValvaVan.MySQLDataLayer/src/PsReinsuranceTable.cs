/*
 * Handles the reinsurance table, one row per entry holding an id_shop and a file_name. Statements
 * go through the QueryBD helpers as concatenated SQL built from the settings prefix and escaped,
 * quoted DTO values, except the deletes, which append id_reinsurance unquoted. Insert failures
 * come back as 0, and update and delete failures are rethrown.
 */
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
        /// <summary>
        /// Read for strBDPrefix on every call; assigned only in the constructor.
        /// </summary>
        ISettingsService settingsService;
        public PsReinsuranceTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_reinsuranceDTO>> Select()
        {
            // Returns every reinsurance row.
            List<ps_reinsuranceDTO> lstReinsurance = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "reinsurance;");
            return lstReinsurance;
        }

        public async Task<List<ps_reinsuranceDTO>> Select(string strID)
        {
            // Matches id_reinsurance as a quoted, escaped string.
            List<ps_reinsuranceDTO> lstReinsurance = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "reinsurance WHERE id_reinsurance = '" + SqlText.Escape(strID) + "' ;");
            return lstReinsurance;
        }

        public async Task<int> Insert(ps_reinsuranceDTO instance)
        {
            try
            {
                // id_reinsurance is left for the database to assign; only id_shop and file_name
                // are written.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "reinsurance` (`id_shop`,`file_name`) VALUES('" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.File_name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Any exception yields 0, so a 0 result means the insert failed.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_reinsuranceDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert; keep both in step.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "reinsurance` (`id_shop`,`file_name`) VALUES('" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.File_name) + "');");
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
				// Rewrites both data columns of the row found by id_reinsurance.
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "reinsurance` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `file_name`='" + SqlText.Escape(instance.File_name) + "'  where `id_reinsurance`= '" + SqlText.Escape(instance.Id_reinsurance) + "';");
			}
			catch (Exception ex)
			{
				// Rethrows so the caller sees the failure.
				throw;
			}
		}

		public async Task UpdateDirectly(ps_reinsuranceDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "reinsurance` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `file_name`='" + SqlText.Escape(instance.File_name) + "'  where `id_reinsurance`= '" + SqlText.Escape(instance.Id_reinsurance) + "';");
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		public async Task Delete(ps_reinsuranceDTO instance)
		{
			try
			{
				// id_reinsurance is appended in its plain string form, without quotes.
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "reinsurance` WHERE `id_reinsurance` = " + instance.Id_reinsurance);
			}
			catch (Exception ex)
			{
				throw;
			}
		}
		public async Task DeleteDirectly(ps_reinsuranceDTO instance, string constant, string tableName)
		{
			try
			{
				// Same statement as Delete; change both together.
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "reinsurance` WHERE `id_reinsurance` = " + instance.Id_reinsurance);
			}
			catch (Exception ex)
			{
				throw;
			}
		}
	}
}
