/*
 * Reads and writes the required_field table as ps_required_fieldDTO rows through the query and
 * command helpers inherited from QueryBD. The table name is built per call from the settings
 * prefix plus required_field. Each value is escaped by EscapeSql and quoted before it is
 * concatenated into the statement. The property O supplies the object_name column and Field_name
 * supplies field_name. Id_required_field is used only to find existing rows. Insert reports
 * failure as 0, while Update and Delete rethrow.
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
    public class PsRequiredFieldTable : QueryBD<ps_required_fieldDTO>, IAccesoDatos<ps_required_fieldDTO>
    {
        /// <summary>
        /// Holds the service whose strBDPrefix starts every table name. A null service makes every
        /// method fail when the prefix is read.
        /// </summary>
        private ISettingsService settingsService = null;

        public PsRequiredFieldTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the text can sit between single quotes; for
        /// example it\'s becomes it\\''s. A null value becomes an empty string, not NULL.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_required_fieldDTO>> Select()
        {
            // Returns every required_field row, unfiltered and in whatever order the server
            // yields.
            List<ps_required_fieldDTO> lstRequiredField = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "required_field;");
            return lstRequiredField;
        }

        public async Task<List<ps_required_fieldDTO>> Select(string strID)
        {
            // strID is escaped and quoted, so an id of 12 becomes WHERE id_required_field = '12'.
            List<ps_required_fieldDTO> lstRequiredField = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "required_field WHERE id_required_field = '" + EscapeSql(strID) + "' ;");
            return lstRequiredField;
        }
        public async Task<int> Insert(ps_required_fieldDTO instance)
        {
            try
            {
                // instance.O fills object_name and Field_name fills field_name, while the id
                // column is left out of the column list. Any exception is swallowed and 0 is
                // returned, so 0 also covers a failed insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "required_field` (`object_name`,`field_name`) VALUES('" + EscapeSql(instance.O) + "','" + EscapeSql(instance.Field_name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_required_fieldDTO instance, string constant, string tableName)
        {
            try
            {
                // Issues the identical statement Insert issues, with the same handling of failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "required_field` (`object_name`,`field_name`) VALUES('" + EscapeSql(instance.O) + "','" + EscapeSql(instance.Field_name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task Update(ps_required_fieldDTO instance)
        {
            try
            {
                // Rewrites both object_name and field_name for the matching id. A null property is
                // written as an empty string, so an update can blank a column.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "required_field` set `object_name`='" + EscapeSql(instance.O) + "', `field_name`='" + EscapeSql(instance.Field_name) + "'  where `id_required_field`= '" + EscapeSql(instance.Id_required_field) + "';");
            }
            catch (Exception)
            {
                // Rethrows without wrapping, so the caller sees the original exception from
                // ejecutarComando.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_required_fieldDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "required_field` set `object_name`='" + EscapeSql(instance.O) + "', `field_name`='" + EscapeSql(instance.Field_name) + "'  where `id_required_field`= '" + EscapeSql(instance.Id_required_field) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_required_fieldDTO instance)
        {
            try
            {
                // Deletes by Id_required_field only; the other properties of the instance are not
                // read.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "required_field` WHERE `id_required_field` = '" + EscapeSql(instance.Id_required_field) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_required_fieldDTO instance, string constant, string tableName)
        {
            try
            {
                // Runs the same DELETE as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "required_field` WHERE `id_required_field` = '" + EscapeSql(instance.Id_required_field) + "'");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
