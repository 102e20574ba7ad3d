/*
 * Reads and writes the prefixed image_lang table as ps_image_langDTO objects, where each row is
 * keyed by the pair id_image and id_lang and carries a legend. Statements are built as text, with
 * the settings prefix in front of the table name, and run through the inherited ejecutarConsulta
 * or ejecutarComando. The insert methods report failure by returning 0, while the update and
 * delete methods let exceptions propagate. The Directly methods send the same statements as the
 * plain ones.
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
    /// A row is identified only by id_image and id_lang together, and Update and Delete both use
    /// that pair.
    /// </summary>
    public class PsImageLangTable : QueryBD<ps_image_langDTO>, IAccesoDatos<ps_image_langDTO>
    {
        ISettingsService settingsService;

        public PsImageLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_image_lang
        /// </summary>
        /// <returns></returns>
        public async Task<List<ps_image_langDTO>> Select()
        {
            // With a prefix of "ps_", this reads every row of ps_image_lang, across all images and
            // languages.
            List<ps_image_langDTO> lstImageLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "image_lang;");
            return lstImageLang;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_image_lang
        /// </summary>
        /// <param name="strID">Id_image</param>
        /// <returns></returns>
        public async Task<List<ps_image_langDTO>> Select(string strID)
        {
            // Filters on id_image alone, so the list holds one row for each language of that image
            // rather than a single row.
            List<ps_image_langDTO> lstImageLang = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "image_lang WHERE id_image = '" + SqlText.Escape(strID) + "' ;");
            return lstImageLang;
        }

        public async Task<int> Insert(ps_image_langDTO instance)
        {
            try
            {
                // All three columns, including both key columns, come from the instance, so what
                // happens when the id_image and id_lang pair already exists depends on the table's
                // own key rules.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image_lang` (`id_image`,`id_lang`,`legend`) VALUES('" + SqlText.Escape(instance.Id_image) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Legend) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Every exception becomes 0; the integer from ejecutarComando is returned only
                // when the statement succeeds.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_image_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image_lang` (`id_image`,`id_lang`,`legend`) VALUES('" + SqlText.Escape(instance.Id_image) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Legend) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_image_langDTO instance)
        {
            try
            {
                // Only legend changes, and both id_image and id_lang appear in the WHERE clause,
                // so only the row for that image and language is targeted.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image_lang` set  `legend`='" + SqlText.Escape(instance.Legend) + "'  where `id_image`= '" + SqlText.Escape(instance.Id_image) + "' AND `id_lang`='" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception unchanged.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_image_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image_lang` set  `legend`='" + SqlText.Escape(instance.Legend) + "'  where `id_image`= '" + SqlText.Escape(instance.Id_image) + "' AND `id_lang`='" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_image_langDTO instance)
        {
            try
            {
                // Both key parts are needed here; matching on id_image alone would remove the
                // legends for every language of the image.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image_lang` WHERE `id_image` = " + instance.Id_image + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_image_langDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image_lang` WHERE `id_image` = " + instance.Id_image + " AND `id_lang`= " + instance.Id_lang + ";");
            }
            catch (Exception ex)
            {
                throw;
            }
        }  
    }
}
