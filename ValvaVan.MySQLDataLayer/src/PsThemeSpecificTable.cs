/*
 * Reads and writes the prefixed theme_specific table, whose rows tie a theme and a shop to an
 * entity and an object ID, as ps_theme_specificDTO objects. Each method builds one SQL string from
 * escaped, single-quoted DTO values and passes it to the inherited ejecutarConsulta or
 * ejecutarComando. No single ID column identifies a row, so updates and deletes match on several
 * columns at once. Inserts return 0 on any failure; the other writes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsThemeSpecificTable: QueryBD<Model.Object.ps_theme_specificDTO>, IAccesoDatos<Model.Object.ps_theme_specificDTO>
    {

        private ISettingsService settingsService;

        public PsThemeSpecificTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<Model.Object.ps_theme_specificDTO>> Select()
        {
            // Returns all rows across every theme and shop, unfiltered.
            List<Model.Object.ps_theme_specificDTO> lstThemeSpecific = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "theme_specific;");
            return lstThemeSpecific;
        }

        public async Task<List<Model.Object.ps_theme_specificDTO>> Select(string strID)
        {
          // Filters on id_theme only, so one theme ID returns all of its rows across shops,
          // entities and objects.
          List<Model.Object.ps_theme_specificDTO> lstThemeSpecific = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "theme_specific WHERE id_theme = '" + SqlText.Escape(strID) + "' ;");
          return lstThemeSpecific;
        }

  		public async Task<int> Insert(Model.Object.ps_theme_specificDTO instance)
  		{
             try
              {
                // All four columns are taken from the DTO and quoted; the int result is whatever
                // ejecutarComando returns.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "theme_specific` (`id_theme`,`id_shop`,`entity`,`id_object`) VALUES('" + SqlText.Escape(instance.Id_theme) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Entity) + "','" + SqlText.Escape(instance.Id_object) + "');");
                return baseId;
              }
               catch (Exception ex)
              {
                   // Any exception yields 0, the same value as a command that reports 0.
                   return 0;
              }
        }

        public async Task<int> InsertDirectly(Model.Object.ps_theme_specificDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "theme_specific` (`id_theme`,`id_shop`,`entity`,`id_object`) VALUES('" + SqlText.Escape(instance.Id_theme) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Entity) + "','" + SqlText.Escape(instance.Id_object) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

   		public async Task Update(Model.Object.ps_theme_specificDTO instance)
   		{
              try
                 {
                   // The row is located by all four DTO values together, and the SET values come
                   // from the same fields.
                   int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "theme_specific` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `entity`='" + SqlText.Escape(instance.Entity) + "', `id_object`='" + SqlText.Escape(instance.Id_object) + "'  where `id_theme`= '" + SqlText.Escape(instance.Id_theme) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "' AND `entity`= '" + SqlText.Escape(instance.Entity) + "' AND `id_object`= '" + SqlText.Escape(instance.Id_object) + "';");
                 }
                 catch (Exception ex)
                {
                    // The bare throw passes the failure up with its original stack trace.
                    throw;
                }
        }

        public async Task UpdateDirectly(Model.Object.ps_theme_specificDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "theme_specific` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `entity`='" + SqlText.Escape(instance.Entity) + "', `id_object`='" + SqlText.Escape(instance.Id_object) + "'  where `id_theme`= '" + SqlText.Escape(instance.Id_theme) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "' AND `entity`= '" + SqlText.Escape(instance.Entity) + "' AND `id_object`= '" + SqlText.Escape(instance.Id_object) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(Model.Object.ps_theme_specificDTO instance)
        {
            try
            {
                // Reads id_theme, id_shop and id_object from the instance; any of them that is
                // null escapes to '' in the condition.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "theme_specific` WHERE `id_theme` = '" + SqlText.Escape(instance.Id_theme) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "' AND `id_object`= '" + SqlText.Escape(instance.Id_object) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(Model.Object.ps_theme_specificDTO instance, string constant, string tableName)
        {
            try
            {
                // Builds the same DELETE text as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "theme_specific` WHERE `id_theme` = '" + SqlText.Escape(instance.Id_theme) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "' AND `id_object`= '" + SqlText.Escape(instance.Id_object) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

  }
}
