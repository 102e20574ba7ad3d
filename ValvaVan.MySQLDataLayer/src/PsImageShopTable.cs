/*
 * Maps the prefixed image_shop table, which links an image to a shop and carries a cover value, to
 * ps_image_shopDTO objects. Each method joins the settings prefix, the table name and the escaped,
 * single-quoted instance values into one statement. That statement is passed to ejecutarConsulta
 * or ejecutarComando from QueryBD. The insert methods turn exceptions into a return of 0, while
 * the update and delete methods rethrow. The Directly methods issue identical statements.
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
    /// The pair id_image and id_shop identifies a row, and Update and Delete both rely on it.
    /// </summary>
    public class PsImageShopTable : QueryBD<ps_image_shopDTO>, IAccesoDatos<ps_image_shopDTO>
    {
        ISettingsService settingsService;

        public PsImageShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_image_shop
        /// </summary>
        /// <returns></returns>
        public async Task<List<ps_image_shopDTO>> Select()
        {
            // Returns every link between an image and a shop; with prefix "ps_" the table is
            // ps_image_shop.
            List<ps_image_shopDTO> lstImageShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "image_shop;");
            return lstImageShop;
        }

        /// <summary>
        /// Metodo para recuperar de la BD el ps_image_shop
        /// </summary>
        /// <param name="strID">Id_image</param>
        /// <returns></returns>
        public async Task<List<ps_image_shopDTO>> Select(string strID)
        {
            // Matches id_image only, so one row comes back for each shop the image is linked to.
            List<ps_image_shopDTO> lstImageShop = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "image_shop WHERE id_image = '" + SqlText.Escape(strID) + "' ;");
            return lstImageShop;
        }

        public async Task<int> Insert(ps_image_shopDTO instance)
        {
            try
            {
                // Both key columns and cover come from the instance; the integer from
                // ejecutarComando is passed back to the caller.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image_shop` (`id_image`,`id_shop`,`cover`) VALUES('" + SqlText.Escape(instance.Id_image) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Cover) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                // A failed insert returns 0 instead of throwing.
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_image_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert.
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image_shop` (`id_image`,`id_shop`,`cover`) VALUES('" + SqlText.Escape(instance.Id_image) + "','" + SqlText.Escape(instance.Id_shop) + "','" + SqlText.Escape(instance.Cover) + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task Update(ps_image_shopDTO instance)
        {
            try
            {
                // id_shop is set to the same value the WHERE clause matches on, so only cover
                // actually changes, and this statement never moves a row to another shop.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `cover`='" + SqlText.Escape(instance.Cover) + "'  where `id_image`= '" + SqlText.Escape(instance.Id_image) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows the original exception with its stack trace.
                throw;
            }
        }

        public async Task UpdateDirectly(ps_image_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Update.
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "', `cover`='" + SqlText.Escape(instance.Cover) + "'  where `id_image`= '" + SqlText.Escape(instance.Id_image) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task Delete(ps_image_shopDTO instance)
        {
            try
            {
                // Both key parts narrow the delete to one image in one shop, so the image's links
                // to other shops stay in place.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image_shop` WHERE `id_image` = " + instance.Id_image + " AND `id_shop`= " + instance.Id_shop + ";");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_image_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Delete.
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image_shop` WHERE `id_image` = " + instance.Id_image + " AND `id_shop`= " + instance.Id_shop + ";");
            }
            catch (Exception ex)
            {
                throw;
            }
        }  
    }
}
