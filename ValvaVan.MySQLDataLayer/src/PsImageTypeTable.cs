/*
 * Maps the prefixed image_type table to ps_image_typeDTO objects. A row holds a name, width and
 * height, and five columns named products, categories, manufacturers, suppliers and stores, plus
 * scenes. Every method builds one statement string from the settings prefix and escaped,
 * single-quoted DTO fields, then runs it with ejecutarConsulta for reads or ejecutarComando for
 * writes, both inherited from QueryBD. The insert methods swallow exceptions and return 0, while
 * the update and delete methods rethrow them unchanged. The Directly variants produce the same
 * statements as the plain methods.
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
    /// Rows are identified by id_image_type, which the Select overload, Update and Delete all match
    /// on.
    /// </summary>
    public class PsImageTypeTable : QueryBD<ps_image_typeDTO>, IAccesoDatos<ps_image_typeDTO>
    {
        ISettingsService settingsService;

        public PsImageTypeTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_image_type
        /// </summary>
        /// <returns></returns>
        public async Task<List<ps_image_typeDTO>> Select()
        {
            // With prefix "ps_", this returns every row of ps_image_type.
            List<ps_image_typeDTO> lstImageType = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "image_type;");
            return lstImageType;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_image_type
        /// </summary>
        /// <param name="strID">Id_image_type</param>
        /// <returns></returns>
        public async Task<List<ps_image_typeDTO>> Select(string strID)
        {
            // The ID is escaped and quoted, and the rows come back as a list.
            List<ps_image_typeDTO> lstImageType = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "image_type WHERE id_image_type = '" + SqlText.Escape(strID) + "' ;");
            return lstImageType;
        }

        public async Task<int> Insert(ps_image_typeDTO instance)
        {
            try
            {
                // Nine columns in a fixed order: name, width, height, then products, categories,
                // manufacturers, suppliers, scenes and stores. Each value is escaped and sent as a
                // quoted string, leaving any conversion to the column type to MySQL. id_image_type
                // is omitted, so the table supplies it.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image_type` (`name`,`width`,`height`,`products`,`categories`,`manufacturers`,`suppliers`,`scenes`,`stores`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Width) + "','" + SqlText.Escape(instance.Height) + "','" + SqlText.Escape(instance.Products) + "','" + SqlText.Escape(instance.Categories) + "','" + SqlText.Escape(instance.Manufacturers) + "','" + SqlText.Escape(instance.Suppliers) + "','" + SqlText.Escape(instance.Scenes) + "','" + SqlText.Escape(instance.Stores) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // Any exception becomes 0, so 0 is the only sign that an insert failed.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_image_typeDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image_type` (`name`,`width`,`height`,`products`,`categories`,`manufacturers`,`suppliers`,`scenes`,`stores`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Width) + "','" + SqlText.Escape(instance.Height) + "','" + SqlText.Escape(instance.Products) + "','" + SqlText.Escape(instance.Categories) + "','" + SqlText.Escape(instance.Manufacturers) + "','" + SqlText.Escape(instance.Suppliers) + "','" + SqlText.Escape(instance.Scenes) + "','" + SqlText.Escape(instance.Stores) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_image_typeDTO instance)
        {
            try
            {
                // All nine columns are rewritten on the row matching id_image_type, so every field
                // on the instance must hold its intended value, including those the caller did not
                // mean to change.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image_type` set `name`='" + SqlText.Escape(instance.Name) + "', `width`='" + SqlText.Escape(instance.Width) + "', `height`='" + SqlText.Escape(instance.Height) + "', `products`='" + SqlText.Escape(instance.Products) + "', `categories`='" + SqlText.Escape(instance.Categories) + "', `manufacturers`='" + SqlText.Escape(instance.Manufacturers) + "', `suppliers`='" + SqlText.Escape(instance.Suppliers) + "', `scenes`='" + SqlText.Escape(instance.Scenes) + "', `stores`='" + SqlText.Escape(instance.Stores) + "'  where `id_image_type`= '" + SqlText.Escape(instance.Id_image_type) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception with its stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_image_typeDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image_type` set `name`='" + SqlText.Escape(instance.Name) + "', `width`='" + SqlText.Escape(instance.Width) + "', `height`='" + SqlText.Escape(instance.Height) + "', `products`='" + SqlText.Escape(instance.Products) + "', `categories`='" + SqlText.Escape(instance.Categories) + "', `manufacturers`='" + SqlText.Escape(instance.Manufacturers) + "', `suppliers`='" + SqlText.Escape(instance.Suppliers) + "', `scenes`='" + SqlText.Escape(instance.Scenes) + "', `stores`='" + SqlText.Escape(instance.Stores) + "'  where `id_image_type`= '" + SqlText.Escape(instance.Id_image_type) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_image_typeDTO instance)
        {
            try
            {
                // Removes the row identified by instance.Id_image_type; an exception from
                // ejecutarComando reaches the caller.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image_type` WHERE `id_image_type` = " + instance.Id_image_type);
            }
            catch (Exception ex)
            {
                // Bare throw, so the catch block adds no handling.
                throw;
            }
        }

        public async Task DeleteDirectly(ps_image_typeDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image_type` WHERE `id_image_type` = " + instance.Id_image_type);
            }
            catch (Exception ex)
            {
                throw;
            }
        }  
    }
}
