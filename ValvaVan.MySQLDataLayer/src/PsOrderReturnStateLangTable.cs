/*
 * Manages the language-specific names of order return states in order_return_state_lang, using the
 * QueryBD helpers and naming the table from strBDPrefix. Each row is keyed by
 * id_order_return_state together with id_lang. Update and Delete match both keys, while
 * Select(strID) matches only the state id and returns that state's names in every language.
 * Inserts yield 0 on failure, while updates and deletes rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.Model.Object;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Implements IAccesoDatos for ps_order_return_state_langDTO over the execution helpers in
    /// QueryBD.
    /// </summary>
    public class PsOrderReturnStateLangTable : QueryBD<ps_order_return_state_langDTO>,  IAccesoDatos<ps_order_return_state_langDTO>
    {
        #region Atributsos

        /// <summary>
        /// Gives the table prefix, read on each call.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        #region Constructor

        public PsOrderReturnStateLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #endregion

        #region Metodos Publicos

        
        /// <summary>
        /// Returns the names of every return state in every language.
        /// </summary>
        public async Task<List<ps_order_return_state_langDTO>> Select()
        {
            List<ps_order_return_state_langDTO> lstOrderReturnStateLang =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_return_state_lang;");
            return lstOrderReturnStateLang;
        }

        
        /// <summary>
        /// Matches on the state id only, so a state named in two languages yields two DTOs.
        /// </summary>
        public async Task<List<ps_order_return_state_langDTO>> Select(string strID)
        {
            List<ps_order_return_state_langDTO> lstOrderReturnStateLang =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_return_state_lang WHERE id_order_return_state = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderReturnStateLang;
        }

        

        /// <summary>
        /// Writes the state id, id_lang and name, each escaped and quoted. Returns the int from
        /// ejecutarComando, or 0 when anything throws.
        /// </summary>
        public async Task<int> Insert(ps_order_return_state_langDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_return_state_lang` (`id_order_return_state`,`id_lang`,`name`) VALUES('" +
                            SqlText.Escape(instance.Id_order_return_state) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) +
                            "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Any exception ends here as a 0 result.
                return 0;
            }
        }

        /// <summary>
        /// Runs the same INSERT as Insert, with the same 0 on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_return_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_return_state_lang` (`id_order_return_state`,`id_lang`,`name`) VALUES('" +
                            SqlText.Escape(instance.Id_order_return_state) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) +
                            "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// id_lang is set to the value the WHERE already matches on, so only name actually changes.
        /// State 2 in language 1 updates just the name of that one row.
        /// </summary>
        public async Task Update(ps_order_return_state_langDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_return_state_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) +
                            "'  where `id_order_return_state`= '" + SqlText.Escape(instance.Id_order_return_state) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                // Rethrows, so the caller receives the original exception.
                throw;
            }
        }

        /// <summary>
        /// Sends the same two-key UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_order_return_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_return_state_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) +
                            "'  where `id_order_return_state`= '" + SqlText.Escape(instance.Id_order_return_state) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Needs both keys on the DTO; removes one language's name for one state and leaves the
        /// other languages in place.
        /// </summary>
        public async Task Delete(ps_order_return_state_langDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_return_state_lang` WHERE `id_order_return_state` = " + instance.Id_order_return_state +
                                        " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception e)
            {
                // Rethrows so delete failures reach the caller.
                throw;
            }
        }

        /// <summary>
        /// Runs the same two-key DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_order_return_state_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_return_state_lang` WHERE `id_order_return_state` = " + instance.Id_order_return_state +
                                        " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #endregion
    }
}
