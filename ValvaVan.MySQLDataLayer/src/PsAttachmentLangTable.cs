/*
 * Reads and writes rows of the prefixed attachment_lang table, which holds a name and description
 * for each pair of attachment id and language id. Each method builds one SQL string and runs it
 * through ejecutarConsulta for reads or ejecutarComando for writes. Every value passes through
 * SqlText.Escape and is wrapped in single quotes. The table name is rebuilt on each call from the
 * prefix in the injected settings service, so a null service fails on the first statement. Inserts
 * report any failure as 0, while updates and deletes let exceptions reach the caller.
 */
using ValvaVan.Model.Object;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.SharedServices.Core.Services;

namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    /// Data access for ps_attachment_langDTO; the unqualified query helpers it calls come through
    /// its QueryBD base.
    /// </summary>
    public class PsAttachmentLangTable : QueryBD<ps_attachment_langDTO>, IAccesoDatos<ps_attachment_langDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix, which is read again for every statement; with a prefix of shop_
        /// the statements target shop_attachment_lang.
        /// </summary>
        private ISettingsService settingsService;

        public PsAttachmentLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        } 

        public async Task<List<ps_attachment_langDTO>> Select()
        {
            // Returns every row for every attachment and language, with no filter or ordering.
            List<ps_attachment_langDTO> lstAttachmentLang = await ejecutarConsulta("SELECT * from "+ settingsService.strBDPrefix + "attachment_lang;");
            return lstAttachmentLang;
        }

        public async Task<List<ps_attachment_langDTO>> Select(string strID)
        {
            // Filters on id_attachment alone, so one call yields the rows for all languages of
            // that attachment.
            List<ps_attachment_langDTO> lstAttachmentLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attachment_lang" + " WHERE id_attachment = '" + SqlText.Escape(strID) + "' ;");
            return lstAttachmentLang;
        }

        /// <summary>
        /// Writes all four columns, both key parts included, straight from the DTO.
        /// </summary>
        public async Task<int> Insert(ps_attachment_langDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attachment_lang` (`id_attachment`,`id_lang`,`name`,`description`) " +
                                                                    "VALUES('" + SqlText.Escape(instance.Id_attachment) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Description) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                // Any exception while the statement runs becomes a return of 0, so callers must
                // test for 0 rather than catch.
                return 0;
            }
        }
        /// <summary>
        /// Issues the same INSERT as Insert and follows the same 0-on-failure rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_attachment_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attachment_lang` (`id_attachment`,`id_lang`,`name`,`description`) " +
                                                                    "VALUES('" + SqlText.Escape(instance.Id_attachment) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Description) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_attachment_langDTO instance)
        {
            try
            {
                // The row is found by id_attachment and id_lang, and id_lang is set to the value
                // it was matched on, so only name and description change.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attachment_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "', `description`='" + SqlText.Escape(instance.Description) + "'  where `id_attachment`= '" + SqlText.Escape(instance.Id_attachment) +"' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");
                
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace, so update failures reach the caller
                // unchanged.
                throw;
            }
        }
        /// <summary>
        /// Runs the same UPDATE as Update.
        /// </summary>
        public async Task UpdateDirectly(ps_attachment_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attachment_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `name`='" + SqlText.Escape(instance.Name) + "', `description`='" + SqlText.Escape(instance.Description) + "'  where `id_attachment`= '" + SqlText.Escape(instance.Id_attachment) +"' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");

            }
            catch (Exception ex)
            {
                throw;
            }
        } 
        public async Task Delete(ps_attachment_langDTO instance)
        {
            try
            {
                // Removes just the one language row named by both key parts; other languages of
                // the same attachment stay.
                int baseId = await ejecutarComando("Delete from `"+ settingsService.strBDPrefix + "attachment_lang` WHERE `id_attachment` = '" + SqlText.Escape(instance.Id_attachment) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_attachment_langDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attachment_lang` WHERE `id_attachment` = '" + SqlText.Escape(instance.Id_attachment) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) +"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
