/*
 * Reads and writes the scene_lang table, which holds one scene name per scene and language, as
 * ps_scene_langDTO rows. Statements are assembled from the settings prefix plus scene_lang, with
 * each value escaped by EscapeSql and single-quoted. They run through QueryBD's ejecutarConsulta
 * and ejecutarComando. Updates and deletes address a row by id_scene together with id_lang, and
 * Select filters by id_scene alone. Insert turns any exception into 0, while the other writes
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
    public class PsSceneLangTable : QueryBD<ps_scene_langDTO>, IAccesoDatos<ps_scene_langDTO>
    {
        /// <summary>
        /// Holds the settings service, whose prefix is read each time a statement is built.
        /// </summary>
        private ISettingsService settingsService = null;

        public PsSceneLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value stays inside its quotes, turning
        /// l'été into l''été. Null gives an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        public async Task<List<ps_scene_langDTO>> Select()
        {
            // Returns all scene names in every language.
            List<ps_scene_langDTO> lstSceneLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "scene_lang;");
            return lstSceneLang;
        }

        public async Task<List<ps_scene_langDTO>> Select(string strID)
        {
            // Matches only id_scene, so one row comes back for each language the scene has a name
            // in.
            List<ps_scene_langDTO> lstSceneLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "scene_lang WHERE id_scene = '" + EscapeSql(strID) + "' ;");
            return lstSceneLang;
        }
        public async Task<int> Insert(ps_scene_langDTO instance)
        {
            try
            {
                // Supplies id_scene, id_lang and name together. Any failure is caught and reported
                // as 0, the same result a caller gets from a command that returns 0.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "scene_lang` (`id_scene`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_scene) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_scene_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same three-column INSERT as Insert, also returning 0 on failure.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "scene_lang` (`id_scene`,`id_lang`,`name`) VALUES('" + EscapeSql(instance.Id_scene) + "','" + EscapeSql(instance.Id_lang) + "','" + EscapeSql(instance.Name) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task Update(ps_scene_langDTO instance)
        {
            try
            {
                // id_lang is set to the very value it is matched on, so only name changes for the
                // given scene and language.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "scene_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_scene`= '" + EscapeSql(instance.Id_scene) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task UpdateDirectly(ps_scene_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Identical to Update; the int result is discarded here too.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "scene_lang` set `id_lang`='" + EscapeSql(instance.Id_lang) + "', `name`='" + EscapeSql(instance.Name) + "'  where `id_scene`= '" + EscapeSql(instance.Id_scene) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_scene_langDTO instance)
        {
            try
            {
                // Both id_scene and id_lang must match, so only one translation is removed.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "scene_lang` WHERE `id_scene` = '" + EscapeSql(instance.Id_scene) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_scene_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Runs the same DELETE as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "scene_lang` WHERE `id_scene` = '" + EscapeSql(instance.Id_scene) + "' AND `id_lang`= '" + EscapeSql(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                // Rethrows unchanged so the caller can handle the failure.
                throw;
            }
        }
    }
}
