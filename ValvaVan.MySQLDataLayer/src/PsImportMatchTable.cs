/*
 * Maps the prefixed import_match table, which holds a name, a match value and a skip value per
 * row, to ps_import_matchDTO objects. Statements are built as strings from the settings prefix and
 * escaped, single-quoted instance fields. Reads run through ejecutarConsulta and writes through
 * ejecutarComando, both inherited from QueryBD. The insert methods return 0 on any exception, and
 * the update and delete methods rethrow. The Directly methods send the same statements as their
 * plain versions.
 */
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Rows are identified by id_import_match for the Select overload, Update and Delete.
    /// </summary>
    public class PsImportMatchTable : QueryBD<ps_import_matchDTO>, IAccesoDatos<ps_import_matchDTO>
    {
        ISettingsService settingsService;

        public PsImportMatchTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_import_match
        /// </summary>
        /// <returns></returns>
        public async Task<List<ps_import_matchDTO>> Select()
        {
            // With prefix "ps_", this returns every row of ps_import_match.
            List<ps_import_matchDTO> lstImportMatch = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "import_match;");
            return lstImportMatch;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_import_match
        /// </summary>
        /// <param name="strID">Id_import_match</param>
        /// <returns></returns>
        public async Task<List<ps_import_matchDTO>> Select(string strID)
        {
            // The ID is escaped and compared as a quoted string; the matches come back as a list.
            List<ps_import_matchDTO> lstImportMatch = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "import_match WHERE id_import_match = '" + SqlText.Escape(strID) + "' ;");
            return lstImportMatch;
        }

        public async Task<int> Insert(ps_import_matchDTO instance)
        {
            try
            {
                // Column names are enclosed in backticks, which `match` needs because MATCH is a
                // reserved word in MySQL; id_import_match is left for the table to supply.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "import_match` (`name`,`match`,`skip`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Match) + "','" + SqlText.Escape(instance.Skip) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Failures are reported as 0 rather than as an exception.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_import_matchDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "import_match` (`name`,`match`,`skip`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Match) + "','" + SqlText.Escape(instance.Skip) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_import_matchDTO instance)
        {
            try
            {
                // Rewrites name, match and skip on the row whose id_import_match equals the
                // instance's, with `match` kept in backticks for the same reserved-word reason as
                // in Insert.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "import_match` set `name`='" + SqlText.Escape(instance.Name) + "', `match`='" + SqlText.Escape(instance.Match) + "', `skip`='" + SqlText.Escape(instance.Skip) + "'  where `id_import_match`= '" + SqlText.Escape(instance.Id_import_match) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the exception unchanged.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_import_matchDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "import_match` set `name`='" + SqlText.Escape(instance.Name) + "', `match`='" + SqlText.Escape(instance.Match) + "', `skip`='" + SqlText.Escape(instance.Skip) + "'  where `id_import_match`= '" + SqlText.Escape(instance.Id_import_match) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_import_matchDTO instance)
        {
            try
            {
                // Removes the row identified by instance.Id_import_match; errors propagate to the
                // caller.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "import_match` WHERE `id_import_match` = " + instance.Id_import_match);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_import_matchDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "import_match` WHERE `id_import_match` = " + instance.Id_import_match);
            }
            catch (Exception ex)
            {
                throw;
            }
        }  
    }
}
