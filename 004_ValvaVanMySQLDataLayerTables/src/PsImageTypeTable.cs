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
            List<ps_image_typeDTO> lstImageType = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "image_type WHERE id_image_type = '" + strID + "' ;");
            return lstImageType;
        }

        public async Task<int> Insert(ps_image_typeDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image_type` (`name`,`width`,`height`,`products`,`categories`,`manufacturers`,`suppliers`,`scenes`,`stores`) VALUES('" + instance.Name + "','" + instance.Width + "','" + instance.Height + "','" + instance.Products + "','" + instance.Categories + "','" + instance.Manufacturers + "','" + instance.Suppliers + "','" + instance.Scenes + "','" + instance.Stores + "');");
                return baseId;

            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public async Task<int> InsertDirectly(ps_image_typeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "image_type` (`name`,`width`,`height`,`products`,`categories`,`manufacturers`,`suppliers`,`scenes`,`stores`) VALUES('" + instance.Name + "','" + instance.Width + "','" + instance.Height + "','" + instance.Products + "','" + instance.Categories + "','" + instance.Manufacturers + "','" + instance.Suppliers + "','" + instance.Scenes + "','" + instance.Stores + "');");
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
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image_type` set `name`='" + instance.Name + "', `width`='" + instance.Width + "', `height`='" + instance.Height + "', `products`='" + instance.Products + "', `categories`='" + instance.Categories + "', `manufacturers`='" + instance.Manufacturers + "', `suppliers`='" + instance.Suppliers + "', `scenes`='" + instance.Scenes + "', `stores`='" + instance.Stores + "'  where `id_image_type`= '" + instance.Id_image_type + "';");
            }
            catch (Exception ex)
            {
            }
        }

        public async Task UpdateDirectly(ps_image_typeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "image_type` set `name`='" + instance.Name + "', `width`='" + instance.Width + "', `height`='" + instance.Height + "', `products`='" + instance.Products + "', `categories`='" + instance.Categories + "', `manufacturers`='" + instance.Manufacturers + "', `suppliers`='" + instance.Suppliers + "', `scenes`='" + instance.Scenes + "', `stores`='" + instance.Stores + "'  where `id_image_type`= '" + instance.Id_image_type + "';");
            }
            catch (Exception ex)
            {
            }
        }

        public async Task Delete(ps_image_typeDTO instance)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image_type` WHERE `id_image_type` = " + instance.Id_image_type);
            }
            catch (Exception ex)
            {
            }
        }

        public async Task DeleteDirectly(ps_image_typeDTO instance, string constant, string tableName)
        {
            try
            {
                int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "image_type` WHERE `id_image_type` = " + instance.Id_image_type);
            }
            catch (Exception ex)
            {
            }
        }  
    }
}
