using System.Threading.Tasks;
using ValvaVan.Model.Object;
using System.Collections.Generic;
using System;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.MySQLDataLayer.BD;
namespace ValvaVan.MySQLDataLayer.Tables
{
    /// <summary>
    ///Clase para manejar todos los metodos de acceso a datos de la tabla ps_memcached_servers
    /// </summary>
    public class PsMemcachedServersTable : QueryBD<ps_memcached_serversDTO>, IAccesoDatos<ps_memcached_serversDTO>
    {
        private ISettingsService settingsService; 
        public PsMemcachedServersTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }
        /// <summary>
        /// Metodo para cargar todos los ps_memcached_servers de la BD
        /// </summary>
        public async Task<List<ps_memcached_serversDTO>> Select()
        {
            // This returns all cache server rows, without any shop or language filter.
            List<ps_memcached_serversDTO> lstMemcachedServers = await this.ejecutarConsulta("SELECT * from "+this.settingsService.strBDPrefix+ "memcached_servers;");
            return lstMemcachedServers;
        }
        /// <summary>
        /// Metodo para cargar uno o varios objetos ps_memcached_servers segun un ID
        /// </summary>
        /// <param name="strID">ID de busqueda</param>
        public async Task<List<ps_memcached_serversDTO>> Select(string strID)
        {
            // The ID is quoted and escaped. An unknown ID gives an empty list.
            List<ps_memcached_serversDTO> lstMemcachedServers = await this.ejecutarConsulta("SELECT * from "+ this.settingsService.strBDPrefix+ "memcached_servers WHERE id_memcached_server = '"+ SqlText.Escape(strID) + "' ;");
            return lstMemcachedServers;
        }
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <param name="instance">Objeto que le vamos a agregar a la BD</param>
        public async Task<int> Insert(ps_memcached_serversDTO instance)
        {
            try
            {
                // Port and weight are written as quoted text and converted by MySQL. A null value
                // becomes '' through SqlText.Escape. id_memcached_server comes from the table
                // definition.
                int baseId = await this.ejecutarComando("INSERT INTO `"+ this.settingsService.strBDPrefix+ "memcached_servers` (`ip`,`port`,`weight`) VALUES('"+ SqlText.Escape(instance.Ip) + "','"+ SqlText.Escape(instance.Port) + "','"+ SqlText.Escape(instance.Weight) + "');");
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
        public async Task<int> InsertDirectly(ps_memcached_serversDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This writes the same row as
                // Insert.
                int baseId = await this.ejecutarComando("INSERT INTO `"+ this.settingsService.strBDPrefix+ "memcached_servers` (`ip`,`port`,`weight`) VALUES('"+ SqlText.Escape(instance.Ip) + "','"+ SqlText.Escape(instance.Port) + "','"+ SqlText.Escape(instance.Weight) + "');");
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
        public async Task Update(ps_memcached_serversDTO instance)
        {
            try
            {
                // The row is found by id_memcached_server, and all three data columns are
                // overwritten.
                int baseId = await this.ejecutarComando("Update `"+ this.settingsService.strBDPrefix+ "memcached_servers` set `ip`='"+ SqlText.Escape(instance.Ip) + "', `port`='"+ SqlText.Escape(instance.Port) + "', `weight`='"+ SqlText.Escape(instance.Weight) + "'  where `id_memcached_server`= '" + SqlText.Escape(instance.Id_memcached_server) + "';");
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
        public async Task UpdateDirectly(ps_memcached_serversDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Update.
                int baseId = await this.ejecutarComando("Update `"+ this.settingsService.strBDPrefix+ "memcached_servers` set `ip`='"+ SqlText.Escape(instance.Ip) + "', `port`='"+ SqlText.Escape(instance.Port) + "', `weight`='"+ SqlText.Escape(instance.Weight) + "'  where `id_memcached_server`= '" + SqlText.Escape(instance.Id_memcached_server) + "';");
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
        public async Task Delete(ps_memcached_serversDTO instance)
        {
            try
            {
                // The row is removed by id_memcached_server only, and errors reach the caller.
                int baseId = await this.ejecutarComando("Delete from `"+ this.settingsService.strBDPrefix+ "memcached_servers` WHERE `id_memcached_server` = '"+ SqlText.Escape(instance.Id_memcached_server) + "';");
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
        public async Task DeleteDirectly(ps_memcached_serversDTO instance, string constant, string tableName)
        {
            try
            {
                // The constant and tableName arguments are not used. This behaves the same as
                // Delete.
                int baseId = await this.ejecutarComando("Delete from `"+ this.settingsService.strBDPrefix+ "memcached_servers` WHERE `id_memcached_server` = '"+ SqlText.Escape(instance.Id_memcached_server) + "';");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
