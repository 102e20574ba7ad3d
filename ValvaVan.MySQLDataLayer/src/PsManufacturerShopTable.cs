using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_manufacturer_shop
    /// </summary>
    public class PsManufacturerShopTable : QueryBD<ps_manufacturer_shopDTO>, IAccesoDatos<ps_manufacturer_shopDTO>
    {
        private ISettingsService settingsService; 
        public PsManufacturerShopTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_manufacturer_shop de la BD
        /// </summary>
        public async Task<List<ps_manufacturer_shopDTO>> Select()
        {
            // This returns the shop links of every shop, not only the selected one.
            List<ps_manufacturer_shopDTO> lstManufacturer = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "manufacturer_shop;");
            return lstManufacturer;
        }
        /// <summary>
        /// Metodo para cargar los objetos ps_manufacturer_shop de las tiendas seleccionadas
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_manufacturer_shopDTO>> Select(string strID)
        {
            // strID is not used. The rows are filtered by the strTiendasSeleccionadas setting,
            // which is inserted without quotes and must already be valid SQL in that position.
            List<ps_manufacturer_shopDTO> lstManufacturer = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "manufacturer_shop where id_shop = " + this.settingsService.strTiendasSeleccionadas + ";");
            return lstManufacturer;
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_manufacturer_shopDTO instance)
        {
            try
            {
                // A link row is the pair (id_manufacturer, id_shop). Any exception returns 0.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "manufacturer_shop` (`id_manufacturer`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_manufacturer) + "','" + SqlText.Escape(instance.Id_shop) + "');");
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
        public async Task<int> InsertDirectly(ps_manufacturer_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This writes the same pair as
                // Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "manufacturer_shop` (`id_manufacturer`,`id_shop`) VALUES('" + SqlText.Escape(instance.Id_manufacturer) + "','" + SqlText.Escape(instance.Id_shop) + "');");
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
        public async Task Update(ps_manufacturer_shopDTO instance)
        {
            try
            {
                // The filter is id_manufacturer and id_shop, so only that shop link of the
                // manufacturer is touched.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "manufacturer_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_manufacturer`= '" + SqlText.Escape(instance.Id_manufacturer) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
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
        public async Task UpdateDirectly(ps_manufacturer_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Update.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "manufacturer_shop` set `id_shop`='" + SqlText.Escape(instance.Id_shop) + "'  where `id_manufacturer`= '" + SqlText.Escape(instance.Id_manufacturer) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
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
        public async Task Delete(ps_manufacturer_shopDTO instance)
        {
            try
            {
                // Deletion matches both columns, so only the link to this one shop is removed.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "manufacturer_shop` WHERE `id_manufacturer` = '" + SqlText.Escape(instance.Id_manufacturer) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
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
        public async Task DeleteDirectly(ps_manufacturer_shopDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Delete.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "manufacturer_shop` WHERE `id_manufacturer` = '" + SqlText.Escape(instance.Id_manufacturer) + "' AND `id_shop`= '" + SqlText.Escape(instance.Id_shop) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
