/*
 * Reads and writes the risk table as ps_riskDTO rows. It composes SQL text from the settings
 * prefix plus risk and runs it through QueryBD's helpers. Every value, numeric or not, is turned
 * to text by EscapeSql and placed in single quotes. Rows are addressed by id_risk, which is never
 * written and only used to match. Insert returns 0 on any failure, while Update and Delete
 * rethrow.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsRiskTable : QueryBD<ps_riskDTO>, IAccesoDatos<ps_riskDTO>
    {
        /// <summary>
        /// Supplies the prefix for the risk table name on each call.
        /// </summary>
        private ISettingsService settingsService = null;

        public PsRiskTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Any value, including a number such as Percent, is converted with ToString and then has
        /// backslashes and single quotes doubled. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_riskDTO>> Select()
        {
            // Reads all risk rows without a filter.
            List<ps_riskDTO> lstRisk = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "risk;");
            return lstRisk;
        }

        public async Task<List<ps_riskDTO>> Select(string strID)
        {
            // Matches id_risk as quoted text; a strID of 3 gives WHERE id_risk = '3'.
            List<ps_riskDTO> lstRisk = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "risk WHERE id_risk = '" + EscapeSql(strID) + "' ;");
            return lstRisk;
        }
        public async Task<int> Insert(ps_riskDTO instance)
        {
            try
            {
                // Percent and Color are both sent as quoted literals, and id_risk is not listed
                // among the inserted columns. Any exception yields 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "risk` (`percent`,`color`) VALUES('" + EscapeSql(instance.Percent) + "','" + EscapeSql(instance.Color) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_riskDTO instance, string constant, string tableName)
        {
            try
            {
                // Same INSERT as Insert, with the same 0 on failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "risk` (`percent`,`color`) VALUES('" + EscapeSql(instance.Percent) + "','" + EscapeSql(instance.Color) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task Update(ps_riskDTO instance)
        {
            try
            {
                // Replaces percent and color on the row with the given id_risk, and ignores the
                // int the command returns.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "risk` set `percent`='" + EscapeSql(instance.Percent) + "', `color`='" + EscapeSql(instance.Color) + "'  where `id_risk`= '" + EscapeSql(instance.Id_risk) + "';");
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace for the caller.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_riskDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "risk` set `percent`='" + EscapeSql(instance.Percent) + "', `color`='" + EscapeSql(instance.Color) + "'  where `id_risk`= '" + EscapeSql(instance.Id_risk) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_riskDTO instance)
        {
            try
            {
                // Only Id_risk selects the row to delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "risk` WHERE `id_risk` = '" + EscapeSql(instance.Id_risk) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_riskDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "risk` WHERE `id_risk` = '" + EscapeSql(instance.Id_risk) + "'");
            }
            catch (Exception)
            {
                // Rethrows whatever ejecutarComando raised.
                throw;
            }
        }
    }
}
