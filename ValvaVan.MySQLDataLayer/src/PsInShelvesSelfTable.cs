using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables
{   /// <summary>
    /// Definición de la clase para manejar la instancia ps_in_shelves_shelfDTO de la tabla ps_in_shelves_shelf 
    /// </summary>
    public class PsInShelvesSelfTable : QueryBD<ps_in_shelves_shelfDTO>, IAccesoDatos<ps_in_shelves_shelfDTO>
    {

        /// <summary>
        /// Provides the prefix placed before in_shelves_shelf.
        /// </summary>
        private ISettingsService settingsService;

        public PsInShelvesSelfTable(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        
        /// <summary>
        ///  Método de la instancia ps_in_shelves_shelfDTO que realiza un select de todos los campos en la tabla ps_in_shelves_shelf
        /// </summary>
        public async Task<List<ps_in_shelves_shelfDTO>> Select()
        {

            // With prefix "ps_" this reads ps_in_shelves_shelf. An empty table returns an empty
            // list.
            List<ps_in_shelves_shelfDTO> lstInShelvesShelf = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix+ "in_shelves_shelf;");
            return lstInShelvesShelf;
        }

        /// <summary>
        /// strID is compared with id_shelves, so the list holds every shelf of that shelving unit,
        /// not a single shelf.
        /// </summary>
        public async Task<List<ps_in_shelves_shelfDTO>> Select(string strID)
        {

            // The id is escaped and quoted. A null id becomes ''.
            List<ps_in_shelves_shelfDTO> lstInShelvesShelf = await ejecutarConsulta("SELECT * from " + this.settingsService.strBDPrefix + "in_shelves_shelf WHERE id_shelves = '" + Escapar(strID) + "' ;");
            return lstInShelvesShelf;
        }

        /// <summary>
        /// Método de la instancia ps_in_shelves_shelfDTO que realiza un Insert de todos los campos [Activo] en la tabla ps_in_shelves_shelf
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_shelves_shelf de la base de datos</param>
        /// <returns>Entero con Id en caso de exito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> Insert(ps_in_shelves_shelfDTO instance)
        {
            // An exception yields 0.
            try
            {
                // id_shelf is supplied by the caller, not generated. Values follow the column
                // order id_shelf, id_shelves, reference, description.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_shelves_shelf` (`id_shelf`,`id_shelves`,`reference`,`description`) VALUES('" + 
                    Escapar(instance.Id_shelf) + "','" + 
                    Escapar(instance.Id_shelves) + "','" + 
                    Escapar(instance.Reference) + "','" +
                    Escapar(instance.Description) + "');");
                
                return baseId;
            }
            catch (Exception ex)
            {
                // 0 is the only sign of failure.
                return 0;
            }
        }


         /// <summary>
        /// Método de la instancia ps_in_shelves_shelfDTO que inserta directamente una instancia en la tabla ps_in_shelves_shelf
        /// </summary>
        /// <param name="instance">Instancia con los datos que se insertaran en la tabla ps_in_shelves_shelf de la base de datos</param>
        /// <param name="constant">Variable string con la constante</param>
        /// <param name="tableName">Variable string con el nombre de la tabla</param>
        /// <returns>Entero con Id en caso de éxito o 0 en caso de ocurrir una excepción</returns>
        public async Task<int> InsertDirectly(ps_in_shelves_shelfDTO instance, string constant, string tableName)
        {
            try
            {
                // Same statement as Insert. constant and tableName are not used.
                int baseId = await ejecutarComando("INSERT INTO `" + this.settingsService.strBDPrefix + "in_shelves_shelf` (`id_shelf`,`id_shelves`,`reference`,`description`) VALUES('" +
                    Escapar(instance.Id_shelf) + "','" +
                    Escapar(instance.Id_shelves) + "','" +
                    Escapar(instance.Reference) + "','" +
                    Escapar(instance.Description) + "');");

                return baseId;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        ///  Método de la instancia ps_in_shelves_shelfDTO que realiza un update de la instancia recibida en la tabla ps_in_shelves_shelf
        /// </summary>
        /// <param name="instance">Instancia con los datos que se actualizán en la tabla ps_in_shelves_shelf de la base de datos</param>
        public async Task Update(ps_in_shelves_shelfDTO instance)
        {


            // Failures are passed on to the caller.
            try
            {
                // The row is found by id_shelf alone, while id_shelves is overwritten, so a shelf
                // can be moved to another shelving unit. If id_shelf repeats across units, every
                // matching row changes.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_shelves_shelf` set `id_shelves`='" + 
                    Escapar(instance.Id_shelves) + "', " +
                     "`reference`='" + Escapar(instance.Reference) + "', "+
                     "`description`='" + Escapar(instance.Description) + "' "+
                     "where `id_shelf`= '" + Escapar(instance.Id_shelf) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Same as Update. The extra parameters are not used in the SQL.
        /// </summary>
        public async Task UpdateDirectly(ps_in_shelves_shelfDTO instance, string constant, string tableName)
        {


            try
            {
                // Same id_shelf-only match as Update.
                int baseId = await ejecutarComando("Update `" + this.settingsService.strBDPrefix + "in_shelves_shelf` set `id_shelves`='" +
                    Escapar(instance.Id_shelves) + "', " +
                     "`reference`='" + Escapar(instance.Reference) + "', " +
                     "`description`='" + Escapar(instance.Description) + "' " +
                     "where `id_shelf`= '" + Escapar(instance.Id_shelf) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        ///  Método de la instancia ps_in_shelves_shelfDTO que realiza un delete de la instancia recibida en la tabla ps_in_shelves_shelf
        /// </summary>
        /// <param name="instance">Instancia con los datos que se eliminarán en la tabla ps_in_shelves_shelf de la base de datos</param>
        public async Task Delete(ps_in_shelves_shelfDTO instance)
        {
            try
            {
                // Deletion requires both id_shelves and id_shelf, unlike Update, which matches on
                // id_shelf alone.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_shelves_shelf` WHERE `id_shelves` = '" + Escapar(instance.Id_shelves)  +  "' AND `id_shelf`= '"+Escapar(instance.Id_shelf)+"';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async Task DeleteDirectly(ps_in_shelves_shelfDTO instance, string constant, string tableName)
        {
            try
            {
                // Same pair match as Delete.
                int baseId = await ejecutarComando("Delete from `" + this.settingsService.strBDPrefix + "in_shelves_shelf` WHERE `id_shelves` = '" + Escapar(instance.Id_shelves) + "' AND `id_shelf`= '" + Escapar(instance.Id_shelf) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Escapa un valor para incluirlo entre comillas simples en una sentencia SQL
        /// </summary>
        private static string Escapar(object valor)
        {
            // Null is turned into '' rather than NULL.
            if (valor == null)
            {
                return string.Empty;
            }
            // Backslashes and then single quotes are doubled. For example, Sala'1 becomes Sala''1.
            return valor.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
