using System.Threading.Tasks;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_loyalty
    /// </summary>
    public class PsLoyaltyTable : QueryBD<ps_loyaltyDTO>, IAccesoDatos<ps_loyaltyDTO>
    {
        private ISettingsService settingsService; 
        public PsLoyaltyTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_loyalty de la BD
        /// </summary>
        public async Task<List<ps_loyaltyDTO>> Select()
        {
            // The table name is the configured prefix plus "loyalty", so the prefix must already
            // hold any separator it needs.
            List<ps_loyaltyDTO> lstLoyalty = await this.ejecutarConsulta("SELECT * froM "+this.settingsService.strBDPrefix+ "loyalty;");
            return lstLoyalty;
        }
        /// <summary>
        /// Metodo para cargar uno o varios objetos ps_loyalty segun un ID
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_loyaltyDTO>> Select(string strID)
        {
            // The ID is compared as a quoted string, and MySQL converts it for the numeric
            // comparison. An ID with no match gives an empty list.
            List<ps_loyaltyDTO> lstLoyalty = await this.ejecutarConsulta("SELECT * from "+ this.settingsService.strBDPrefix+ "loyalty WHERE id_loyalty = '"+ SqlText.Escape(strID) + "' ;");
            return lstLoyalty;
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_loyaltyDTO instance)
        {
            try
            {
                // id_loyalty is not in the column list, so its value comes from the table
                // definition. The method returns whatever the command returns, and 0 when the
                // command throws.
                int baseId = await this.ejecutarComando("INSERT INTO `"+ this.settingsService.strBDPrefix+ "loyalty` (`id_loyalty_state`,`id_customer`,`id_order`,`id_cart_rule`,`points`,`date_add`,`date_upd`) VALUES('"+ SqlText.Escape(instance.Id_loyalty_state) + "','"+ SqlText.Escape(instance.Id_customer) + "','"+ SqlText.Escape(instance.Id_order) + "','"+ SqlText.Escape(instance.Id_cart_rule) + "','"+ SqlText.Escape(instance.Points) + "','"+ SqlText.Escape(instance.Date_add) + "','"+ SqlText.Escape(instance.Date_upd) + "');");
                return baseId;
            }
            catch (Exception)
            {
                // Every exception is turned into 0, so a caller cannot tell a failed insert from a
                // command that returned 0.
                return 0;
            }
        }
        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="instance">Objeto que contiene la PK y FK de la tabla y la tabla en si</param>
        public async Task<int> InsertDirectly(ps_loyaltyDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This writes exactly the same
                // row as Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `"+ this.settingsService.strBDPrefix+ "loyalty` (`id_loyalty_state`,`id_customer`,`id_order`,`id_cart_rule`,`points`,`date_add`,`date_upd`) VALUES('"+ SqlText.Escape(instance.Id_loyalty_state) + "','"+ SqlText.Escape(instance.Id_customer) + "','"+ SqlText.Escape(instance.Id_order) + "','"+ SqlText.Escape(instance.Id_cart_rule) + "','"+ SqlText.Escape(instance.Points) + "','"+ SqlText.Escape(instance.Date_add) + "','"+ SqlText.Escape(instance.Date_upd) + "');");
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
        public async Task Update(ps_loyaltyDTO instance)
        {
            try
            {
                // Every column is rewritten from the instance, including date_add, and the row is
                // found by id_loyalty alone. Errors reach the caller.
                int baseId = await this.ejecutarComando("Update `"+ this.settingsService.strBDPrefix+ "loyalty` set `id_loyalty_state`='"+ SqlText.Escape(instance.Id_loyalty_state) + "', `id_customer`='"+ SqlText.Escape(instance.Id_customer) + "', `id_order`='"+ SqlText.Escape(instance.Id_order) + "', `id_cart_rule`='"+ SqlText.Escape(instance.Id_cart_rule) + "', `points`='"+ SqlText.Escape(instance.Points) + "', `date_add`='"+ SqlText.Escape(instance.Date_add) + "', `date_upd`='"+ SqlText.Escape(instance.Date_upd) + "'  where `id_loyalty`= '" + SqlText.Escape(instance.Id_loyalty) + "';");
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
        public async Task UpdateDirectly(ps_loyaltyDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Update.
                int baseId = await this.ejecutarComando("Update `"+ this.settingsService.strBDPrefix+ "loyalty` set `id_loyalty_state`='"+ SqlText.Escape(instance.Id_loyalty_state) + "', `id_customer`='"+ SqlText.Escape(instance.Id_customer) + "', `id_order`='"+ SqlText.Escape(instance.Id_order) + "', `id_cart_rule`='"+ SqlText.Escape(instance.Id_cart_rule) + "', `points`='"+ SqlText.Escape(instance.Points) + "', `date_add`='"+ SqlText.Escape(instance.Date_add) + "', `date_upd`='"+ SqlText.Escape(instance.Date_upd) + "'  where `id_loyalty`= '" + SqlText.Escape(instance.Id_loyalty) + "';");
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
        public async Task Delete(ps_loyaltyDTO instance)
        {
            try
            {
                // The row is removed by id_loyalty only, and errors reach the caller.
                int baseId = await this.ejecutarComando("Delete from `"+ this.settingsService.strBDPrefix+ "loyalty` WHERE `id_loyalty` = '"+ SqlText.Escape(instance.Id_loyalty) + "';");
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
        public async Task DeleteDirectly(ps_loyaltyDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Delete.
                int baseId = await this.ejecutarComando("Delete from `"+ this.settingsService.strBDPrefix+ "loyalty` WHERE `id_loyalty` = '"+ SqlText.Escape(instance.Id_loyalty) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
