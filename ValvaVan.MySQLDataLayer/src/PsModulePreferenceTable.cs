/*
 * Reads and writes the prefixed module_preference table, which holds an employee's interest and
 * favorite values for a module under its own id_module_preference key. SQL text is concatenated
 * with each value escaped by SqlEscaper.Escape and single-quoted, and with the prefix read from
 * the injected settings at call time. The text is sent through ejecutarConsulta or ejecutarComando
 * from QueryBD. Unlike the module link tables, rows are matched on the single id_module_preference
 * column rather than a combination of ids. Inserts return 0 on any exception, updates and deletes
 * rethrow, and each Directly method sends the same statement as its plain counterpart.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Update and both deletes depend on the DTO's Id_module_preference, while Insert never reads
    /// it.
    /// </summary>
    public class PsModulePreferenceTable: QueryBD<ps_module_preferenceDTO>, IAccesoDatos<ps_module_preferenceDTO>
    {
        private ISettingsService settingsService;

        public PsModulePreferenceTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #region IAccesoDatos implementation
        public async Task<List<ps_module_preferenceDTO>> Select()
        {
            List<ps_module_preferenceDTO> lstModulePreference = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_preference;");

            return lstModulePreference;
        }

        public async Task<List<ps_module_preferenceDTO>> Select(string strID)
        {
            // Filters on the key column, so strID "12" selects the row whose id_module_preference
            // is 12.
            List<ps_module_preferenceDTO> lstModulePreference = await ejecutarConsulta(
                "SELECT * from " +
                settingsService.strBDPrefix +
                "module_preference WHERE id_module_preference = '" +
                SqlEscaper.Escape(strID) +
                "' ;");

            return lstModulePreference;
        }

        public async Task<int> Insert(ps_module_preferenceDTO instance)
        {
            try
            {
                // id_module_preference is not in the column list, so only the employee, module,
                // interest and favorite values are sent, in that order.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                   "module_preference` " +
                   "(`id_employee`,`module`,`interest`,`favorite`) " +
                   "VALUES" +
                   "('" + SqlEscaper.Escape(instance.Id_employee) + "','" + SqlEscaper.Escape(instance.Module) + "','" + SqlEscaper.Escape(instance.Interest) + "','" + SqlEscaper.Escape(instance.Favorite) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // The exception is dropped, so a failed insert reads as 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_module_preferenceDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Insert, with 0 on any exception.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix +
                    "module_preference` " +
                    "(`id_employee`,`module`,`interest`,`favorite`) " +
                    "VALUES" +
                    "('" + SqlEscaper.Escape(instance.Id_employee) + "','" + SqlEscaper.Escape(instance.Module) + "','" + SqlEscaper.Escape(instance.Interest) + "','" + SqlEscaper.Escape(instance.Favorite) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_module_preferenceDTO instance)
        {
            try
            {
                // Every other column, including id_employee and module, is overwritten from the
                // DTO, so the caller must fill them all. A null property escapes to empty text and
                // is stored as ''.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_preference` set " +
                     "`id_employee`='" + SqlEscaper.Escape(instance.Id_employee) + "', " +
                     "`module`='" + SqlEscaper.Escape(instance.Module) + "', " +
                     "`interest`='" + SqlEscaper.Escape(instance.Interest) + "', " +
                     "`favorite`='" + SqlEscaper.Escape(instance.Favorite) + "'  where " +
                     "`id_module_preference`= '" + SqlEscaper.Escape(instance.Id_module_preference) + "';");
            }
            catch (Exception)
            {
                throw;
            }

        }

        public async Task UpdateDirectly(ps_module_preferenceDTO instance, string constant, string tableName)
        {
            try
            {
                // Sends the same statement as Update, and errors are rethrown.
                int baseId = await ejecutarComando("Update `" +
                    settingsService.strBDPrefix + "module_preference` set " +
                     "`id_employee`='" + SqlEscaper.Escape(instance.Id_employee) + "', " +
                     "`module`='" + SqlEscaper.Escape(instance.Module) + "', " +
                     "`interest`='" + SqlEscaper.Escape(instance.Interest) + "', " +
                     "`favorite`='" + SqlEscaper.Escape(instance.Favorite) + "'  where " +
                     "`id_module_preference`= '" + SqlEscaper.Escape(instance.Id_module_preference) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_module_preferenceDTO instance)
        {
            try
            {
                // Removes the single row with that key, and the catch rethrows any error.
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_preference` WHERE `id_module_preference` = '" + SqlEscaper.Escape(instance.Id_module_preference) + "'"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the same statement as Delete, and errors reach the caller in the same way.
        /// </summary>
        public async Task DeleteDirectly(ps_module_preferenceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando(
                    "Delete from `" + settingsService.strBDPrefix + "module_preference` WHERE `id_module_preference` = '" + SqlEscaper.Escape(instance.Id_module_preference) + "'"
                    );
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
