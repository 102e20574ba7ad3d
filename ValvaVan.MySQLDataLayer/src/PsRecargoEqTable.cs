/*
 * Maps rows of the recargo_eq table to ps_recargo_eqDTO objects through the QueryBD base class.
 * Reads go through ejecutarConsulta and writes through ejecutarComando, each given one SQL string
 * built by concatenation. The table name is the injected settings' strBDPrefix followed by
 * recargo_eq, read again on every call. DTO values pass through SqlText.Escape and are wrapped in
 * single quotes in the select, insert and update statements. Insert failures come back as 0, while
 * update and delete failures reach the caller.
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
    public class PsRecargoEqTable : QueryBD<ps_recargo_eqDTO>, IAccesoDatos<ps_recargo_eqDTO>
	{
		/// <summary>
		/// Supplies strBDPrefix for every statement; it is set once in the constructor and never
		/// replaced.
		/// </summary>
		ISettingsService settingsService;
		public PsRecargoEqTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		public async Task<List<ps_recargo_eqDTO>> Select()
		{
			// Returns every row; with a prefix of ps_ the query reads ps_recargo_eq.
			List<ps_recargo_eqDTO> lstRecargoEq = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "recargo_eq;");
			return lstRecargoEq;
		}

		public async Task<List<ps_recargo_eqDTO>> Select(string strID)
		{
			// The id is escaped and compared as a quoted string, which MySQL converts when the
			// column is numeric.
			List<ps_recargo_eqDTO> lstRecargoEq = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "recargo_eq WHERE id_recargo_eq = '" + SqlText.Escape(strID) + "' ;");
			return lstRecargoEq;
		}

        public async Task<int> Insert(ps_recargo_eqDTO instance)
        {
            try
            {
                // id_recargo_eq is not in the column list, so the database assigns it; the method
                // returns whatever number ejecutarComando reports.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "recargo_eq` (`id_tax_rule`,`id_tax`,`name`,`deleted`) VALUES('" + SqlText.Escape(instance.Id_tax_rule) + "','" + SqlText.Escape(instance.Id_tax) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Deleted) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception becomes 0, so callers must read 0 as a failed insert.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_recargo_eqDTO instance, string constant, string tableName)
		{
			try
			{
				// Builds the same statement as Insert, so a column change has to be made in both.
				int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "recargo_eq` (`id_tax_rule`,`id_tax`,`name`,`deleted`) VALUES('" + SqlText.Escape(instance.Id_tax_rule) + "','" + SqlText.Escape(instance.Id_tax) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Deleted) + "');");
				return baseId;
			}
			catch (Exception ex)
			{
				return 0;
			}
		}

		public async Task Update(ps_recargo_eqDTO instance)
		{
			try
			{
				// Rewrites all four data columns and finds the row by id_recargo_eq alone.
				int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "recargo_eq` set `id_tax_rule`='" + SqlText.Escape(instance.Id_tax_rule) + "', `id_tax`='" + SqlText.Escape(instance.Id_tax) + "', `name`='" + SqlText.Escape(instance.Name) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_recargo_eq`= '" + SqlText.Escape(instance.Id_recargo_eq) + "';");
			}
			catch (Exception ex)
			{
			    // Rethrows with the original stack trace, so a failed update reaches the caller.
			    throw;
			}
		}

		public async Task UpdateDirectly(ps_recargo_eqDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "recargo_eq` set `id_tax_rule`='" + SqlText.Escape(instance.Id_tax_rule) + "', `id_tax`='" + SqlText.Escape(instance.Id_tax) + "', `name`='" + SqlText.Escape(instance.Name) + "', `deleted`='" + SqlText.Escape(instance.Deleted) + "'  where `id_recargo_eq`= '" + SqlText.Escape(instance.Id_recargo_eq) + "';");
			}
			catch (Exception ex)
			{
			    throw;
			}
		}

		public async Task Delete(ps_recargo_eqDTO instance)
		{
			try
			{
				// The id is appended in its plain string form, without the quotes the other
				// statements use.
				int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "recargo_eq` WHERE `id_recargo_eq` = " + instance.Id_recargo_eq);
			}
			catch (Exception ex)
			{
			    throw;
			}
		}
		public async Task DeleteDirectly(ps_recargo_eqDTO instance, string constant, string tableName)
		{
			try
			{
				// Same statement as Delete; keep the two in step.
				int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "recargo_eq` WHERE `id_recargo_eq` = " + instance.Id_recargo_eq);
			}
			catch (Exception ex)
			{
			    throw;
			}
		}
	}
}
