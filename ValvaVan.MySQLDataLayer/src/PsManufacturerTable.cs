using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_manufacturer
    /// </summary>
    public class PsManufacturerTable : QueryBD<ps_manufacturerDTO>, IAccesoDatos<ps_manufacturerDTO>
    {
        private ISettingsService settingsService; 
        public PsManufacturerTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_manufacturer de la BD
        /// </summary>
        public async Task<List<ps_manufacturerDTO>> Select()
        {
            // This uses strTiendasSeleccionadas, inserted raw, while Select(strID) filters by
            // intIdShop. The two can differ if those settings disagree. Columns from both joined
            // tables are returned.
            List<ps_manufacturerDTO> lstManufacturer = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "manufacturer a INNER JOIN " + this.settingsService.strBDPrefix + "manufacturer_shop b ON (a.id_manufacturer = b.id_manufacturer AND b.id_shop = " + this.settingsService.strTiendasSeleccionadas + ");");
            return lstManufacturer;
        }
        /// <summary>
        /// Metodo para cargar uno o varios objetos ps_manufacturer segun un ID
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_manufacturerDTO>> Select(string strID)
        {
            // Only id_manufacturer, name and active are selected, so the other fields stay at
            // their defaults. The shop filter here uses intIdShop.
            List<ps_manufacturerDTO> lstManufacturer =await this.ejecutarConsulta("SELECT `id_manufacturer`,`name`,`active` FROM `"+ this.settingsService.strBDPrefix +"manufacturer` WHERE `id_manufacturer` in (select `id_manufacturer` from `"+ this.settingsService.strBDPrefix +"manufacturer_shop` where `id_shop`= "+ this.settingsService.intIdShop +") and id_manufacturer = '" + SqlText.Escape(strID) + "';");
            return lstManufacturer;
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_manufacturerDTO instance)
        {
            try
            {
                // id_manufacturer is not in the column list, so its value comes from the table
                // definition. No manufacturer_shop or manufacturer_lang row is created here.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "manufacturer` (`name`,`date_add`,`date_upd`,`active`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "','" + SqlText.Escape(instance.Active) + "');");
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
        public async Task<int> InsertDirectly(ps_manufacturerDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This writes the same row as
                // Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "manufacturer` (`name`,`date_add`,`date_upd`,`active`) VALUES('" + SqlText.Escape(instance.Name) + "','" + SqlText.Escape(instance.Date_add) + "','" + SqlText.Escape(instance.Date_upd) + "','" + SqlText.Escape(instance.Active) + "');");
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
        public async Task Update(ps_manufacturerDTO instance)
        {
            try
            {
                // Every column is rewritten, including date_add. Errors reach the caller.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "manufacturer` set `name`='" + SqlText.Escape(instance.Name) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_manufacturer`= '" + SqlText.Escape(instance.Id_manufacturer) + "';");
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
        public async Task UpdateDirectly(ps_manufacturerDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Update.
                int baseId = await this.ejecutarComando("Update `" + this.settingsService.strBDPrefix + "manufacturer` set `name`='" + SqlText.Escape(instance.Name) + "', `date_add`='" + SqlText.Escape(instance.Date_add) + "', `date_upd`='" + SqlText.Escape(instance.Date_upd) + "', `active`='" + SqlText.Escape(instance.Active) + "'  where `id_manufacturer`= '" + SqlText.Escape(instance.Id_manufacturer) + "';");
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
        public async Task Delete(ps_manufacturerDTO instance)
        {
            try
            {
                // Only the manufacturer row is deleted. Its _lang and _shop rows are not touched
                // by this statement.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "manufacturer` WHERE `id_manufacturer` = '" + SqlText.Escape(instance.Id_manufacturer) + "';");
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
        public async Task DeleteDirectly(ps_manufacturerDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Delete.
                int baseId = await this.ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "manufacturer` WHERE `id_manufacturer` = '" + SqlText.Escape(instance.Id_manufacturer) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
