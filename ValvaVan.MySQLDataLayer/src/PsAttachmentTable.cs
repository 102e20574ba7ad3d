/*
 * Reads and writes rows of the prefixed attachment table, where each row holds a file, a file name
 * and a mime value under id_attachment. Statements are built as text, with each value passed
 * through SqlText.Escape and single-quoted. Reads go to ejecutarConsulta and writes go to
 * ejecutarComando. Insert and InsertDirectly return 0 on any exception, while Update, Delete and
 * their Directly forms rethrow.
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
    /// Data access for ps_attachmentDTO over the table named by the settings prefix plus
    /// attachment.
    /// </summary>
    public class PsAttachmentTable : QueryBD<ps_attachmentDTO>, IAccesoDatos<ps_attachmentDTO>
    {
        /// <summary>
        /// Source of strBDPrefix, read on every call rather than once at construction.
        /// </summary>
        private ISettingsService settingsService;

        public PsAttachmentTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        } 

        public async Task<List<ps_attachmentDTO>> Select()
        {
            // Returns all attachment rows, unfiltered and unordered.
            List<ps_attachmentDTO> lstAttachment = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attachment;");
            return lstAttachment;
        }

        public async Task<List<ps_attachmentDTO>> Select(string strID)
        {
            // Matches id_attachment against the escaped, quoted strID; an id with no row gives
            // whatever ejecutarConsulta returns for no rows.
            List<ps_attachmentDTO> lstAttachment = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "attachment WHERE id_attachment = '" + SqlText.Escape(strID) + "' ;");
            return lstAttachment;
        }

        public async Task<int> Insert(ps_attachmentDTO instance)
        {
            try
            {
                // id_attachment is not in the column list, so the DTO's id plays no part in the
                // insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attachment` (`file`,`file_name`,`mime`) " +
                                                                      "VALUES('" + SqlText.Escape(instance.File) + "','" + SqlText.Escape(instance.File_name) + "','" + SqlText.Escape(instance.Mime) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                // Failures are swallowed and surface only as the value 0.
                return 0;
            }
        }
        /// <summary>
        /// Same INSERT as Insert, with the same 0-on-failure rule.
        /// </summary>
        public async Task<int> InsertDirectly(ps_attachmentDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "attachment` (`file`,`file_name`,`mime`) " +
                                                                      "VALUES('" + SqlText.Escape(instance.File) + "','" + SqlText.Escape(instance.File_name) + "','" + SqlText.Escape(instance.Mime) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public async Task Update(ps_attachmentDTO instance)
        {
            try
            {
                // Rewrites file, file_name and mime for the row whose id_attachment matches; the
                // id itself is never changed.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attachment` set `file`='" + SqlText.Escape(instance.File) + "', `file_name`='" + SqlText.Escape(instance.File_name) + "', `mime`='" + SqlText.Escape(instance.Mime) + "'  where `id_attachment`= '" + SqlText.Escape(instance.Id_attachment) +"';");
                
            }
            catch (Exception ex)
            {
                // Rethrows so the caller sees the original error and stack trace.
                throw;
            }
        }
        public async Task UpdateDirectly(ps_attachmentDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "attachment` set `file`='" + SqlText.Escape(instance.File) + "', `file_name`='" + SqlText.Escape(instance.File_name) + "', `mime`='" + SqlText.Escape(instance.Mime) + "'  where `id_attachment`= '" + SqlText.Escape(instance.Id_attachment) + "';");

            }
            catch (Exception ex)
            {
                throw;
            }
        } 
        public async Task Delete(ps_attachmentDTO instance)
        {
            try
            {
                // Deletes by id_attachment only; rows in attachment_lang that carry the same id
                // are not touched by this statement.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attachment` WHERE `id_attachment` = '" + SqlText.Escape(instance.Id_attachment) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs the same DELETE as Delete.
        /// </summary>
        public async Task DeleteDirectly(ps_attachmentDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "attachment` WHERE `id_attachment` = '" + SqlText.Escape(instance.Id_attachment) + "'");
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
