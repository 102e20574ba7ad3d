/*
 * Maps the condition_advice table, which pairs id_condition with id_advice plus a display value,
 * to ps_condition_adviceDTO objects. The table name is the configured prefix plus
 * condition_advice. Select(string) filters by id_condition, while Update and Delete target one row
 * by both ids. Writes use ejecutarComando with escaped, quoted values, except the Delete keys.
 * Insert methods return 0 on any exception, and Update and Delete rethrow.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;
namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsConditionAdviceTable : QueryBD<ps_condition_adviceDTO>, IAccesoDatos<ps_condition_adviceDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix. It is read on every statement.
        /// </summary>
        private ISettingsService settingsService;
        public PsConditionAdviceTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_condition_adviceDTO>> Select()
        {
            

            // With a prefix such as ps_, this reads all rows of ps_condition_advice.
            List<ps_condition_adviceDTO> lstConditionAdvice = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "condition_advice;");

            return lstConditionAdvice;
        }

        public async Task<List<ps_condition_adviceDTO>> Select(string strID)
        {
            
            // Returns every advice pairing for the given id_condition, so several rows can come
            // back for one id.
            List<ps_condition_adviceDTO> lstConditionAdvice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "condition_advice WHERE id_condition = '" + SqlText.Escape(strID) + "' ;");

            return lstConditionAdvice;
        }

        public async Task< int> Insert(ps_condition_adviceDTO instance)
        {
            try
            {
                // All three columns, both ids included, come from the DTO. The int from
                // ejecutarComando is passed back.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "condition_advice` (`id_condition`,`id_advice`,`display`) VALUES('" + SqlText.Escape(instance.Id_condition) + "','" + SqlText.Escape(instance.Id_advice) + "','" + SqlText.Escape(instance.Display) + "');");

                return baseId;
            }
            catch (Exception)
            {
                // Any exception is reduced to 0, so a failed insert shows up only as this value.
                return 0;
            }
        }

        /// <summary>
        /// Same INSERT and same 0-on-exception rule as Insert.
        /// </summary>
        public async Task<int > InsertDirectly(ps_condition_adviceDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "condition_advice` (`id_condition`,`id_advice`,`display`) VALUES('" + SqlText.Escape(instance.Id_condition) + "','" + SqlText.Escape(instance.Id_advice) + "','" + SqlText.Escape(instance.Display) + "');");

                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public async Task Update(ps_condition_adviceDTO instance)
        {
            try
            {
                // Finds the row by id_condition and id_advice. id_advice is also set to the value
                // it is matched on, so only display actually changes.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "condition_advice` set `id_advice`='" + SqlText.Escape(instance.Id_advice) + "', `display`='" + SqlText.Escape(instance.Display) + "'  where `id_condition`= '" + SqlText.Escape(instance.Id_condition) + "' AND `id_advice`= '" + SqlText.Escape(instance.Id_advice) + "';");

            }
            catch (Exception)
            {
                // Rethrow passes the original exception to the caller, unlike Insert.
                throw;
            }
        }

        /// <summary>
        /// Issues the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_condition_adviceDTO instance, String constant,String tableName)
        {
            try
            {
                int baseId = await  ejecutarComando("Update `" + settingsService.strBDPrefix + "condition_advice` set `id_advice`='" + SqlText.Escape(instance.Id_advice) + "', `display`='" + SqlText.Escape(instance.Display) + "'  where `id_condition`= '" + SqlText.Escape(instance.Id_condition) + "' AND `id_advice`= '" + SqlText.Escape(instance.Id_advice) + "';");

            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task Delete(ps_condition_adviceDTO instance)
        {
            try
            {
                // Both ids are appended unquoted and without SqlText.Escape. Id_condition 3 and
                // Id_advice 8 give WHERE `id_condition` = 3 AND `id_advice`= 8;
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "condition_advice` WHERE `id_condition` = " + instance.Id_condition + " AND `id_advice`= " + instance.Id_advice + ";");

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Issues the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_condition_adviceDTO instance, String constant, String tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "condition_advice` WHERE `id_condition` = " + instance.Id_condition + " AND `id_advice`= " + instance.Id_advice + ";");

            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
