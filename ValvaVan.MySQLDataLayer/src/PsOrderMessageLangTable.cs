/*
 * Persists the per-language name and message text of order messages in the order_message_lang
 * table, using the QueryBD helpers and a table name built from strBDPrefix. A row is identified by
 * id_order_message together with id_lang. Updates and deletes match both keys, while Select(strID)
 * matches only id_order_message and so returns every language of one message. Inserts turn
 * failures into 0; updates and deletes rethrow.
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
    /// Implements IAccesoDatos for ps_order_message_langDTO using the query and command helpers of
    /// QueryBD.
    /// </summary>
    public class PsOrderMessageLangTable : QueryBD<ps_order_message_langDTO>,  IAccesoDatos<ps_order_message_langDTO>
    {
        #region Atributsos

        /// <summary>
        /// Provides strBDPrefix for every statement, read on each call.
        /// </summary>
        private ISettingsService settingsService;

        #endregion

        #region Constructor

        public PsOrderMessageLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        #endregion

        #region Metodos Publicos

        
        /// <summary>
        /// Returns the text of every message in every language.
        /// </summary>
        public async Task<List<ps_order_message_langDTO>> Select()
        {
            List<ps_order_message_langDTO> lstOrderMessageLang =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_message_lang;");
            return lstOrderMessageLang;
        }

        
        /// <summary>
        /// Matches on the message id only, so a message stored in three languages yields three
        /// DTOs, one per id_lang.
        /// </summary>
        public async Task<List<ps_order_message_langDTO>> Select(string strID)
        {
            List<ps_order_message_langDTO> lstOrderMessageLang =
                await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix +"order_message_lang WHERE id_order_message = '" + SqlText.Escape(strID) + "' ;");
            return lstOrderMessageLang;
        }

        

        /// <summary>
        /// Writes id_order_message, id_lang, name and message, each escaped and quoted. Returns the
        /// int from ejecutarComando, or 0 on any exception.
        /// </summary>
        public async Task<int> Insert(ps_order_message_langDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_message_lang` (`id_order_message`,`id_lang`,`name`,`message`) VALUES('" +
                            SqlText.Escape(instance.Id_order_message) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "','" +
                            SqlText.Escape(instance.Message) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                // Swallows the exception and reports failure as 0.
                return 0;
            }
        }

        /// <summary>
        /// Runs the same INSERT as Insert and also yields 0 on failure.
        /// </summary>
        public async Task<int> InsertDirectly(ps_order_message_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "INSERT INTO `" + settingsService.strBDPrefix + "order_message_lang` (`id_order_message`,`id_lang`,`name`,`message`) VALUES('" +
                            SqlText.Escape(instance.Id_order_message) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "','" +
                            SqlText.Escape(instance.Message) + "');");
                return baseId;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// id_lang is both set and matched in the WHERE, so its assignment writes back the value
        /// already there; only name and message actually change for the matched row.
        /// </summary>
        public async Task Update(ps_order_message_langDTO instance)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_message_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) +
                            "', `message`='" + SqlText.Escape(instance.Message) + "'  where `id_order_message`= '" +
                            SqlText.Escape(instance.Id_order_message) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                // Rethrows, so update failures reach the caller.
                throw;
            }
        }

        /// <summary>
        /// Sends the same UPDATE as Update, matched on both keys.
        /// </summary>
        public async Task UpdateDirectly(ps_order_message_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId =
                    await
                        ejecutarComando(
                            "Update `" + settingsService.strBDPrefix + "order_message_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) +
                            "', `message`='" + SqlText.Escape(instance.Message) + "'  where `id_order_message`= '" +
                            SqlText.Escape(instance.Id_order_message) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Both key parts must be set on the DTO. Message 4 in language 1 gives WHERE
        /// id_order_message = 4 AND id_lang= 1, removing that one translation only.
        /// </summary>
        public async Task Delete(ps_order_message_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_message_lang` WHERE `id_order_message` = " + instance.Id_order_message + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the same two-key DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_order_message_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "order_message_lang` WHERE `id_order_message` = " + instance.Id_order_message + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception e)
            {
                throw;
            }
        }

        #endregion
    }
}
