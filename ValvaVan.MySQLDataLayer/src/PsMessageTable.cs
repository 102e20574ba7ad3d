using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_message
    /// </summary>
    public class PsMessageTable : QueryBD<ps_messageDTO>, IAccesoDatos<ps_messageDTO>
    {
        private ISettingsService settingsService; 
        public PsMessageTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_message de la BD
        /// </summary>
        public async Task<List<ps_messageDTO>> Select()
        {
            // This returns every message, both customer and staff, without any shop filter.
            List<ps_messageDTO> lstMessage = await this.ejecutarConsulta("SELECT * from "+this.settingsService.strBDPrefix+ "message;");
            return lstMessage;
        }
        /// <summary>
        /// Metodo para cargar uno o varios objetos ps_message segun un ID
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_messageDTO>> Select(string strID)
        {
            // The ID is quoted and escaped. An unknown ID gives an empty list.
            List<ps_messageDTO> lstMessage = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "message WHERE id_message = '" + SqlText.Escape(strID) + "' ;");
            return lstMessage;
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_messageDTO instance)
        {
            try
            {
                // Isprivate is written to the `private` column. id_message is not in the column
                // list, so its value comes from the table definition. Any exception returns 0.
                int baseId = await this.ejecutarComando("INSERT INTO `"+ this.settingsService.strBDPrefix+ "message` (`id_cart`,`id_customer`,`id_employee`,`id_order`,`message`,`private`,`date_add`) VALUES('"+ SqlText.Escape(instance.Id_cart) + "','"+ SqlText.Escape(instance.Id_customer) + "','"+ SqlText.Escape(instance.Id_employee) + "','"+ SqlText.Escape(instance.Id_order) + "','"+ SqlText.Escape(instance.Message) + "','"+ SqlText.Escape(instance.Isprivate) + "','"+ SqlText.Escape(instance.Date_add) + "');");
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
        public async Task<int> InsertDirectly(ps_messageDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This writes the same row as
                // Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `"+ this.settingsService.strBDPrefix+ "message` (`id_cart`,`id_customer`,`id_employee`,`id_order`,`message`,`private`,`date_add`) VALUES('"+ SqlText.Escape(instance.Id_cart) + "','"+ SqlText.Escape(instance.Id_customer) + "','"+ SqlText.Escape(instance.Id_employee) + "','"+ SqlText.Escape(instance.Id_order) + "','"+ SqlText.Escape(instance.Message) + "','"+ SqlText.Escape(instance.Isprivate) + "','"+ SqlText.Escape(instance.Date_add) + "');");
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
        public async Task Update(ps_messageDTO instance)
        {
            try
            {
                // Every column, including date_add, is rewritten for the row found by id_message.
                // Errors reach the caller.
                int baseId = await this.ejecutarComando("Update `"+ this.settingsService.strBDPrefix+ "message` set `id_cart`='"+ SqlText.Escape(instance.Id_cart) + "', `id_customer`='"+ SqlText.Escape(instance.Id_customer) + "', `id_employee`='"+ SqlText.Escape(instance.Id_employee) + "', `id_order`='"+ SqlText.Escape(instance.Id_order) + "', `message`='"+ SqlText.Escape(instance.Message) + "', `private`='"+ SqlText.Escape(instance.Isprivate) + "', `date_add`='"+ SqlText.Escape(instance.Date_add) + "'  where `id_message`= '" + SqlText.Escape(instance.Id_message) + "';");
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
        public async Task UpdateDirectly(ps_messageDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Update.
                int baseId = await this.ejecutarComando("Update `"+ this.settingsService.strBDPrefix+ "message` set `id_cart`='"+ SqlText.Escape(instance.Id_cart) + "', `id_customer`='"+ SqlText.Escape(instance.Id_customer) + "', `id_employee`='"+ SqlText.Escape(instance.Id_employee) + "', `id_order`='"+ SqlText.Escape(instance.Id_order) + "', `message`='"+ SqlText.Escape(instance.Message) + "', `private`='"+ SqlText.Escape(instance.Isprivate) + "', `date_add`='"+ SqlText.Escape(instance.Date_add) + "'  where `id_message`= '" + SqlText.Escape(instance.Id_message) + "';");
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
        public async Task Delete(ps_messageDTO instance)
        {
            try
            {
                // Only the message row is deleted. Its rows in message_readed are not touched by
                // this statement.
                int baseId = await this.ejecutarComando("Delete from `"+ this.settingsService.strBDPrefix+ "message` WHERE `id_message` = '"+ SqlText.Escape(instance.Id_message) + "';");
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
        public async Task DeleteDirectly(ps_messageDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Delete.
                int baseId = await this.ejecutarComando("Delete from `"+ this.settingsService.strBDPrefix+ "message` WHERE `id_message` = '"+ SqlText.Escape(instance.Id_message) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
