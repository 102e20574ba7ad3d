/*
 * Maps the prefixed product_attachment table, where each row links one id_product to one
 * id_attachment, to ps_product_attachmentDTO objects. Statements are assembled as text from
 * escaped, single-quoted values and executed by the inherited ejecutarConsulta or ejecutarComando.
 * A row is identified by the pair id_product and id_attachment in Update and Delete, while Select
 * by key uses id_product alone. The insert methods return 0 if anything throws, while the update
 * and delete methods rethrow. Each Directly variant repeats its plain counterpart's statement.
 */
using Devart.Data.MySql;
using ValvaVan.MySQLDataLayer.BD;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Services;
using System.Threading.Tasks;
using System;

namespace ValvaVan.MySQLDataLayer.Tables
{
    public class PsProductAttachmentTable : QueryBD<ps_product_attachmentDTO>, IAccesoDatos<ps_product_attachmentDTO>
    {
        /// <summary>
        /// The prefix source is kept for the lifetime of the object and read on every statement.
        /// </summary>
        ISettingsService settingsService;
        public PsProductAttachmentTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        public async Task<List<ps_product_attachmentDTO>> Select()
        {
            var lstProductAttachment = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "product_attachment;");
            return lstProductAttachment;
        }
        /// <summary>
        /// Filters on id_product, so the list holds all attachments linked to that product, not a
        /// single row.
        /// </summary>
        public async Task<List<ps_product_attachmentDTO>> Select(string strID)
        {
            var lstProductAttachment = await ejecutarConsulta
                ("SELECT * from " + this.settingsService.strBDPrefix + "product_attachment WHERE id_product = '" + SqlValue.Escape(strID) + "' ;");
            return lstProductAttachment;
        }
        /// <summary>
        /// Both columns come from the DTO, so the caller supplies the whole link. On any exception
        /// this returns 0 rather than throwing.
        /// </summary>
        public async Task<int> Insert(ps_product_attachmentDTO instance)
        {
            try
            {
                // A null Id_product or Id_attachment is sent as '' by Escape.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attachment` " +
                    "(`id_product`,`id_attachment`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_product) + "','" + SqlValue.Escape(instance.Id_attachment) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task<int> InsertDirectly(ps_product_attachmentDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "product_attachment` " +
                    "(`id_product`,`id_attachment`) VALUES" +
                    "('" + SqlValue.Escape(instance.Id_product) + "','" + SqlValue.Escape(instance.Id_attachment) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public async Task Update(ps_product_attachmentDTO instance)
        {
            try
            {
                // The match is on id_product and id_attachment, so only that one link is touched.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attachment` set `id_attachment`='" + SqlValue.Escape(instance.Id_attachment) + "'  where `id_product`= '" + SqlValue.Escape(instance.Id_product) + "' AND `id_attachment`= '" + SqlValue.Escape(instance.Id_attachment) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task UpdateDirectly(ps_product_attachmentDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "product_attachment` set `id_attachment`='" + SqlValue.Escape(instance.Id_attachment) + "'  where `id_product`= '" + SqlValue.Escape(instance.Id_product) + "' AND `id_attachment`= '" + SqlValue.Escape(instance.Id_attachment) + "';");
            }
            catch (Exception)
            { throw; }
        }
        /// <summary>
        /// Removes one link, matched on both ids; other attachments of the same product stay.
        /// Exceptions are rethrown.
        /// </summary>
        public async Task Delete(ps_product_attachmentDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attachment` WHERE `id_product` = '" + SqlValue.Escape(instance.Id_product) + "' AND `id_attachment`= '" + SqlValue.Escape(instance.Id_attachment) + "';");
            }
            catch (Exception)
            { throw; }
        }
        public async Task DeleteDirectly(ps_product_attachmentDTO instance, string constant, string tableName)
        {
            try
            {
                // This is the same statement as Delete. Errors reach the caller.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "product_attachment` WHERE `id_product` = '" + SqlValue.Escape(instance.Id_product) + "' AND `id_attachment`= '" + SqlValue.Escape(instance.Id_attachment) + "';");
            }
            catch (Exception)
            { throw; }
        }
    }
}
