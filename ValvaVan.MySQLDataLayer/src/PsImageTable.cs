/*
 * Reads and writes the prefixed image table as ps_imageDTO objects, where each row ties an image
 * id to a product, a position and a cover value. Reads go through ejecutarConsulta and writes
 * through ejecutarComando, both inherited from QueryBD. Each statement is built as one string from
 * the settings prefix and the escaped, single-quoted instance fields. The insert methods return 0
 * on any exception, while the update and delete methods rethrow. The Directly methods send the
 * same statements as the plain ones.
 */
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
    /// <summary>
    /// Shares IAccesoDatos with the other table classes, so callers can swap between them through
    /// the interface.
    /// </summary>
    public class PsImageTable : QueryBD<ps_imageDTO>, IAccesoDatos<ps_imageDTO>
    {
        ISettingsService settingsService;

        public PsImageTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_image
        /// </summary>
        /// <returns></returns>
        public async Task<List<ps_imageDTO>> Select()
        {
            // With prefix "ps_", this reads every row of ps_image for all products.
            List<ps_imageDTO> lstImage = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "image;");
            return lstImage;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_image
        /// </summary>
        /// <param name="strID">Id_image</param>
        /// <returns></returns>
        public async Task<List<ps_imageDTO>> Select(string strID)
        {
            // The escaped ID is compared as a quoted string, and the rows come back as a list.
            List<ps_imageDTO> lstImage = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "image WHERE id_image = '" + SqlText.Escape(strID) + "' ;");
            return lstImage;
        }

        public async Task<int> Insert(ps_imageDTO instance)
        {
            try
            {
                // id_image is left out of the column list, so the table supplies it; only
                // id_product, position and cover come from the instance.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image` (`id_product`,`position`,`cover`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Position) + "','" + SqlText.Escape(instance.Cover) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Any exception is reported to the caller as 0.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_imageDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image` (`id_product`,`position`,`cover`) VALUES('" + SqlText.Escape(instance.Id_product) + "','" + SqlText.Escape(instance.Position) + "','" + SqlText.Escape(instance.Cover) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_imageDTO instance)
        {
            try
            {
                // id_product is rewritten too, so an update can reassign the image to a different
                // product; the row is chosen by id_image.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `position`='" + SqlText.Escape(instance.Position) + "', `cover`='" + SqlText.Escape(instance.Cover) + "'  where `id_image`= '" + SqlText.Escape(instance.Id_image) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows without handling, keeping the original stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_imageDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image` set `id_product`='" + SqlText.Escape(instance.Id_product) + "', `position`='" + SqlText.Escape(instance.Position) + "', `cover`='" + SqlText.Escape(instance.Cover) + "'  where `id_image`= '" + SqlText.Escape(instance.Id_image) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_imageDTO instance)
        {
            try
            {
                // This statement names only the image table; rows in image_lang and image_shop
                // with the same id_image are left to those table classes or to the schema.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image` WHERE `id_image` = " + instance.Id_image);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_imageDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image` WHERE `id_image` = " + instance.Id_image);
            }
            catch (Exception ex)
            {
                throw;
            }
        }  
    }
}
