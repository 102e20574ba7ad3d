using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_manufacturer_lang
    /// </summary>
    public class PsManufacturerLangTable : QueryBD<ps_manufacturer_langDTO>, IAccesoDatos<ps_manufacturer_langDTO>
    {
        private ISettingsService settingsService; 
        public PsManufacturerLangTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_manufacturer_lang de la BD
        /// </summary>
        public async Task<List<ps_manufacturer_langDTO>> Select()
        {
            // The join keeps only manufacturers linked to the selected shop.
            // strTiendasSeleccionadas and strIdLang are pasted in without quotes or escaping, so
            // each must already be valid SQL in that position, such as a single number.
            List<ps_manufacturer_langDTO> lstManufacturer = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "manufacturer_lang a INNER JOIN " + this.settingsService.strBDPrefix + "manufacturer_shop b ON (a.id_manufacturer = b.id_manufacturer AND b.id_shop = " + this.settingsService.strTiendasSeleccionadas + ") where a.id_lang = " + this.settingsService.strIdLang + ";");
            return lstManufacturer;
        }
        /// <summary>
        /// Metodo para cargar uno o varios objetos ps_manufacturer_lang segun un ID
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_manufacturer_langDTO>> Select(string strID)
        {
            // The ID is escaped and quoted, but the shop and language settings are inserted raw,
            // as in the parameterless Select. This returns at most the selected language's rows
            // for that manufacturer in the selected shop.
            List<ps_manufacturer_langDTO> lstManufacturer = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "manufacturer_lang a INNER JOIN " + this.settingsService.strBDPrefix + "manufacturer_shop b ON (a.id_manufacturer = b.id_manufacturer AND b.id_shop = " + this.settingsService.strTiendasSeleccionadas + ") where a.id_manufacturer = '" + SqlText.Escape(strID) + "' and a.id_lang = " + this.settingsService.strIdLang + ";");
            return lstManufacturer;
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_manufacturer_langDTO instance)
        {
            try
            {
                // Both parts of the key, id_manufacturer and id_lang, come from the instance. Any
                // exception returns 0.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "manufacturer_lang` (`id_manufacturer`,`id_lang`,`description`,`short_description`,`meta_title`,`meta_keywords`,`meta_description`) VALUES('" + SqlText.Escape(instance.Id_manufacturer) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Short_description) + "','" + SqlText.Escape(instance.Meta_title) + "','" + SqlText.Escape(instance.Meta_keywords) + "','" + SqlText.Escape(instance.Meta_description) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="instance">Objeto que contiene la PK y FK de la tabla y la tabla en si</param>
        public async Task<int> InsertDirectly(ps_manufacturer_langDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This writes the same row as
                // Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "manufacturer_lang` (`id_manufacturer`,`id_lang`,`description`,`short_description`,`meta_title`,`meta_keywords`,`meta_description`) VALUES('" + SqlText.Escape(instance.Id_manufacturer) + "','" + SqlText.Escape(instance.Id_lang) + "','" + SqlText.Escape(instance.Description) + "','" + SqlText.Escape(instance.Short_description) + "','" + SqlText.Escape(instance.Meta_title) + "','" + SqlText.Escape(instance.Meta_keywords) + "','" + SqlText.Escape(instance.Meta_description) + "');");
                return baseId;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Metodo update
        /// </summary>
        /// <param name="instance">Objeto que le vamos a cambiar los datos en la BD</param>
        public async Task Update(ps_manufacturer_langDTO instance)
        {
            try
            {
                // The filter is id_manufacturer and id_lang, so only that language row of the
                // manufacturer receives these values.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "manufacturer_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `description`='" + SqlText.Escape(instance.Description) + "', `short_description`='" + SqlText.Escape(instance.Short_description) + "', `meta_title`='" + SqlText.Escape(instance.Meta_title) + "', `meta_keywords`='" + SqlText.Escape(instance.Meta_keywords) + "', `meta_description`='" + SqlText.Escape(instance.Meta_description) + "'  where `id_manufacturer`= '" + SqlText.Escape(instance.Id_manufacturer) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="instance">Objeto que contiene la PK y FK de la tabla y la tabla en si</param>
        public async Task UpdateDirectly(ps_manufacturer_langDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Update.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "manufacturer_lang` set `id_lang`='" + SqlText.Escape(instance.Id_lang) + "', `description`='" + SqlText.Escape(instance.Description) + "', `short_description`='" + SqlText.Escape(instance.Short_description) + "', `meta_title`='" + SqlText.Escape(instance.Meta_title) + "', `meta_keywords`='" + SqlText.Escape(instance.Meta_keywords) + "', `meta_description`='" + SqlText.Escape(instance.Meta_description) + "'  where `id_manufacturer`= '" + SqlText.Escape(instance.Id_manufacturer) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Metodo delete
        /// </summary>
        /// <param name="instance">Objeto que le vamos a eliminar en la BD</param>
        public async Task Delete(ps_manufacturer_langDTO instance)
        {
            try
            {
                // Deletion matches both id_manufacturer and id_lang, so only one translation is
                // removed.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "manufacturer_lang` WHERE `id_manufacturer` = '" + SqlText.Escape(instance.Id_manufacturer) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        ///Delete
        /// </summary>
        /// <param name="instance">Objeto que contiene la PK y FK de la tabla y la tabla en si</param>
        public async Task DeleteDirectly(ps_manufacturer_langDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Delete.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "manufacturer_lang` WHERE `id_manufacturer` = '" + SqlText.Escape(instance.Id_manufacturer) + "' AND `id_lang`= '" + SqlText.Escape(instance.Id_lang) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
