/*
 * Reads and writes the prefixed theme table as ps_themeDTO objects, each with a name and a
 * directory keyed by id_theme. SQL is built as one string per call from escaped, single-quoted DTO
 * values and passed to the inherited ejecutarConsulta or ejecutarComando. Inserts answer any
 * failure with 0, while updates and deletes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsThemeTable: QueryBD<Model.Object.ps_themeDTO>, IAccesoDatos<Model.Object.ps_themeDTO>
    {

        private ISettingsService settingsService;

        public PsThemeTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<Model.Object.ps_themeDTO>> Select()
        {
            // Returns every theme row, with no filter or ordering.
            List<Model.Object.ps_themeDTO> lstTheme = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "theme;");
            return lstTheme;
        }

        public async Task<List<Model.Object.ps_themeDTO>> Select(string strID)
        {
          // strID is escaped and quoted, so a value such as 3 is sent as '3'.
          List<Model.Object.ps_themeDTO> lstTheme = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "theme WHERE id_theme = '" + SqlText.Escape(strID) + "' ;");
          return lstTheme;
        }

  		public async Task<int> Insert(Model.Object.ps_themeDTO instance)
  		{
             try
              {
                // id_theme is not supplied, so its value comes from the table definition.
                // Directory is escaped like any other text, so a path a\b is sent as 'a\\b'.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "theme` (`name`,`directory`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Directory) + "');");
                return baseId;
              }
               catch (Exception ex)
              {
                   // Any exception is replaced by 0.
                   return 0;
              }
        }

        public async Task<int> InsertDirectly(Model.Object.ps_themeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "theme` (`name`,`directory`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Directory) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

   		public async Task Update(Model.Object.ps_themeDTO instance)
   		{
              try
                 {
                   // Only name and directory change; id_theme just picks the row.
                   int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "theme` set `name`='" + SqlText.Escape(instance.Name) + "', `directory`='" + SqlText.Escape(instance.Directory) + "'  where `id_theme`= '" + SqlText.Escape(instance.Id_theme) + "';");
                 }
                 catch (Exception ex)
                {
                    // The bare throw keeps the original stack trace.
                    throw;
                }
        }

        public async Task UpdateDirectly(Model.Object.ps_themeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "theme` set `name`='" + SqlText.Escape(instance.Name) + "', `directory`='" + SqlText.Escape(instance.Directory) + "'  where `id_theme`= '" + SqlText.Escape(instance.Id_theme) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(Model.Object.ps_themeDTO instance)
        {
            try
            {
                // Removes the theme row only; rows in theme_specific that share its id_theme are
                // not touched by this statement.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "theme` WHERE `id_theme` = '" + SqlText.Escape(instance.Id_theme) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(Model.Object.ps_themeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "theme` WHERE `id_theme` = '" + SqlText.Escape(instance.Id_theme) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

  }
}
