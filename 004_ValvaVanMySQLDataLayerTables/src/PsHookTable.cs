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
    public class PsHookTable : QueryBD<ps_hookDTO>, IAccesoDatos<ps_hookDTO>
    {
        ISettingsService settingsService;

        public PsHookTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_hook
        /// </summary>
        /// <returns></returns>
        public async Task<List<ps_hookDTO>> Select()
        {
            List<ps_hookDTO> lstHook = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook;");
            return lstHook;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_hook
        /// </summary>
        /// <param name="strID">Id_hook</param>
        /// <returns></returns>
        public async Task<List<ps_hookDTO>> Select(string strID)
        {
            List<ps_hookDTO> lstHook = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "hook WHERE id_hook = '" + strID + "' ;");
            return lstHook;
        }

        public async Task<int> Insert(ps_hookDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook` (`name`,`title`,`description`,`position`,`live_edit`) VALUES('" + instance.Name + "','" + instance.Title + "','" + instance.Description + "','" + instance.Position + "','" + instance.Live_edit + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_hookDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "hook` (`name`,`title`,`description`,`position`,`live_edit`) VALUES('" + instance.Name + "','" + instance.Title + "','" + instance.Description + "','" + instance.Position + "','" + instance.Live_edit + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_hookDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook` set `name`='" + instance.Name + "', `title`='" + instance.Title + "', `description`='" + instance.Description + "', `position`='" + instance.Position + "', `live_edit`='" + instance.Live_edit + "'  where `id_hook`= '" + instance.Id_hook + "';");
            }
            catch (Exception ex)
            {
            }
        }

        public async Task UpdateDirectly(ps_hookDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "hook` set `name`='" + instance.Name + "', `title`='" + instance.Title + "', `description`='" + instance.Description + "', `position`='" + instance.Position + "', `live_edit`='" + instance.Live_edit + "'  where `id_hook`= '" + instance.Id_hook + "';");
            }
            catch (Exception ex)
            {
            }
        }

        public async Task Delete(ps_hookDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook` WHERE `id_hook` = " + instance.Id_hook);
            }
            catch (Exception ex)
            {
            }
        }

        public async Task DeleteDirectly(ps_hookDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "hook` WHERE `id_hook` = " + instance.Id_hook);
            }
            catch (Exception ex)
            {
            }
        }  
    }
}
