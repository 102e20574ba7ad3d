/*
 * Maps the advice table to ps_adviceDTO by building SQL text with settingsService.strBDPrefix and
 * running it through the inherited ejecutarConsulta or ejecutarComando. id_advice is the key that
 * Select(strID), Update and Delete match on, while id_ps_advice is an ordinary column written on
 * insert and update. Insert variants swallow exceptions and return 0, while update and delete
 * variants rethrow. Each Directly method sends the same statement as its plain counterpart, so
 * column changes must be made in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

using ValvaVan.MySQLDataLayer.Tables;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;

namespace  ValvaVan.MySQLDataLayer.Tables
{
    public class PsAdviceTable : ValvaVan.MySQLDataLayer.BD.QueryBD<ps_adviceDTO>, IAccesoDatos<ps_adviceDTO>
    {
        /// <summary>
        /// Holds the settings source whose prefix is read for every statement.
        /// </summary>
        ISettingsService settingsService;
        public PsAdviceTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public async Task<List<ps_adviceDTO>> Select()
        {
            // Returns every advice row with no filter, so the list grows with the table.
            List<ps_adviceDTO> lstAdvice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "advice;");
            return lstAdvice;
        }

        public async Task<List<ps_adviceDTO>> Select(String strID)
        {
            // strID is escaped and quoted for comparison with id_advice. It is not compared with
            // id_ps_advice.
            List<ps_adviceDTO> lstAdvice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "advice WHERE id_advice = '" + SqlText.Escape(strID) + "' ;");
            return lstAdvice;
        }

        public async Task<int> Insert(ps_adviceDTO instance)
        {
            try
            {
                
                // Six columns are listed with six values in the same order. id_advice is absent,
                // so the table assigns it. Keep both lists in step when adding a field, or values
                // land in the wrong columns.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "advice` (`id_ps_advice`,`id_tab`,`ids_tab`,`validated`,`location`,`selector`) VALUES('" + SqlText.Escape(instance.Id_ps_advice) + "','" + SqlText.Escape(instance.Id_tab) + "','" + SqlText.Escape(instance.Ids_tab) + "','" + SqlText.Escape(instance.Validated) + "','" + SqlText.Escape(instance.Location) + "','" + SqlText.Escape(instance.Selector) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                // Every exception is mapped to 0, so a 0 result is the only sign that the insert
                // failed.
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_adviceDTO instance, String constant, string tableName)
        {
            try
            {
                // Duplicates Insert's statement and its 0-on-failure rule.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "advice` (`id_ps_advice`,`id_tab`,`ids_tab`,`validated`,`location`,`selector`) VALUES('" + SqlText.Escape(instance.Id_ps_advice) + "','" + SqlText.Escape(instance.Id_tab) + "','" + SqlText.Escape(instance.Ids_tab) + "','" + SqlText.Escape(instance.Validated) + "','" + SqlText.Escape(instance.Location) + "','" + SqlText.Escape(instance.Selector) + "');");
                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_adviceDTO instance)
        {
            try
            {
                // All six data columns, including id_ps_advice, are overwritten from the instance.
                // The row is located by id_advice, so the instance must carry that id.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "advice` set `id_ps_advice`='" + SqlText.Escape(instance.Id_ps_advice) + "', `id_tab`='" + SqlText.Escape(instance.Id_tab) + "', `ids_tab`='" + SqlText.Escape(instance.Ids_tab) + "', `validated`='" + SqlText.Escape(instance.Validated) + "', `location`='" + SqlText.Escape(instance.Location) + "', `selector`='" + SqlText.Escape(instance.Selector) + "'  where `id_advice`= '" + SqlText.Escape(instance.Id_advice) + "';");
            }
            catch (Exception exception)
            {
                // Rethrows with the original stack trace, unlike the insert methods.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_adviceDTO instance, String constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "advice` set `id_ps_advice`='" + SqlText.Escape(instance.Id_ps_advice) + "', `id_tab`='" + SqlText.Escape(instance.Id_tab) + "', `ids_tab`='" + SqlText.Escape(instance.Ids_tab) + "', `validated`='" + SqlText.Escape(instance.Validated) + "', `location`='" + SqlText.Escape(instance.Location) + "', `selector`='" + SqlText.Escape(instance.Selector) + "'  where `id_advice`= '" + SqlText.Escape(instance.Id_advice) + "';");
            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task Delete(ps_adviceDTO instance)
        {
            try
            {
                // Id_advice is concatenated unquoted, so it must render as a bare number for the
                // statement to parse.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "advice` WHERE `id_advice` = " + instance.Id_advice);

            }
            catch (Exception exception)
            {
                throw;
            }
        }
        public async Task DeleteDirectly(ps_adviceDTO instance, String constant, string tableName)
        {
            try
            {
                // Same unquoted-id delete as Delete, with the same requirement that the id render
                // as a bare number.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "advice` WHERE `id_advice` = " + instance.Id_advice);

            }
            catch (Exception exception)
            {
                throw;
            }
        }
    }
}
