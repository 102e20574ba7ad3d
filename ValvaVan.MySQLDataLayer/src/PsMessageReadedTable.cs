using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_message_readed
    /// </summary>
    public class PsMessageReadedTable : QueryBD<ps_message_readedDTO>, IAccesoDatos<ps_message_readedDTO>
    {
        private ISettingsService settingsService; 
        public PsMessageReadedTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_message_readed de la BD
        /// </summary>
        public async Task<List<ps_message_readedDTO>> Select()
        {
            // This returns every read mark for every message.
            List<ps_message_readedDTO> lstMessageReaded = await this.ejecutarConsulta("SELECT * from "+this.settingsService.strBDPrefix+ "message_readed;");
            return lstMessageReaded;
        }
        /// <summary>
        /// Metodo para cargar uno o varios objetos ps_message_readed segun un ID
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_message_readedDTO>> Select(string strID)
        {
            // The filter is id_message only, so a message read by several employees returns
            // several rows.
            List<ps_message_readedDTO> lstMessageReaded = await this.ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "message_readed WHERE id_message = '" + SqlText.Escape(strID) + "' ;");
            return lstMessageReaded;
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_message_readedDTO instance)
        {
            try
            {
                // A read mark is the pair (id_message, id_employee) plus date_add. Any exception
                // returns 0.
                int baseId = await this.ejecutarComando("INSERT INTO `"+ this.settingsService.strBDPrefix+ "message_readed` (`id_message`,`id_employee`,`date_add`) VALUES('"+ SqlText.Escape(instance.Id_message) + "','"+ SqlText.Escape(instance.Id_employee) + "','"+ SqlText.Escape(instance.Date_add) + "');");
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
        public async Task<int> InsertDirectly(ps_message_readedDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This writes the same row as
                // Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `"+ this.settingsService.strBDPrefix+ "message_readed` (`id_message`,`id_employee`,`date_add`) VALUES('"+ SqlText.Escape(instance.Id_message) + "','"+ SqlText.Escape(instance.Id_employee) + "','"+ SqlText.Escape(instance.Date_add) + "');");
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
        public async Task Update(ps_message_readedDTO instance)
        {
            try
            {
                // The filter is id_message and id_employee, so only that employee's read mark of
                // the message gets the new date_add.
                int baseId = await this.ejecutarComando("Update `"+ this.settingsService.strBDPrefix+ "message_readed` set `id_employee`='"+ SqlText.Escape(instance.Id_employee) + "', `date_add`='"+ SqlText.Escape(instance.Date_add) + "'  where `id_message`= '" + SqlText.Escape(instance.Id_message) + "' AND `id_employee`= '" + SqlText.Escape(instance.Id_employee) + "';");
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
        public async Task UpdateDirectly(ps_message_readedDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Update.
                int baseId = await this.ejecutarComando("Update `"+ this.settingsService.strBDPrefix+ "message_readed` set `id_employee`='"+ SqlText.Escape(instance.Id_employee) + "', `date_add`='"+ SqlText.Escape(instance.Date_add) + "'  where `id_message`= '" + SqlText.Escape(instance.Id_message) + "' AND `id_employee`= '" + SqlText.Escape(instance.Id_employee) + "';");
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
        public async Task Delete(ps_message_readedDTO instance)
        {
            try
            {
                // Deletion matches both id_employee and id_message, so only that employee's mark
                // is removed.
                int baseId = await this.ejecutarComando("Delete from `"+ this.settingsService.strBDPrefix+ "message_readed` WHERE `id_employee` = '"+ SqlText.Escape(instance.Id_employee) + "' AND `id_message`= '" + SqlText.Escape(instance.Id_message) + "';");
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
        public async Task DeleteDirectly(ps_message_readedDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Delete.
                int baseId = await this.ejecutarComando("Delete from `"+ this.settingsService.strBDPrefix+ "message_readed` WHERE `id_employee` = '"+ SqlText.Escape(instance.Id_employee) + "' AND `id_message`= '" + SqlText.Escape(instance.Id_message) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
