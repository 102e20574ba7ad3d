#region File Description
//-----------------------------------------------------------------------------
// PsInShelvesTable DataLayer.cs
// 
//     Natializa la tabla ps_in_shelves en MySql.
//
//-----------------------------------------------------------------------------
#endregion

namespace ValvaVan.MySQLDataLayer.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ValvaVan.Model.Object;
    using ValvaVan.MySQLDataLayer.BD;
    using ValvaVan.SharedServices.Core.Services;

    /// <summary>
    /// Acceso a datos de la tabla ps_in_shelves
    /// </summary>
    public class PsInShelvesTable : QueryBD<ps_in_shelvesDTO>, IAccesoDatos<ps_in_shelvesDTO>
    {
        /// <summary>
        /// Read on every query to build the table name as strBDPrefix followed by in_shelves, so a
        /// prefix of "ps_" targets ps_in_shelves. It is set only in the constructor. A null service
        /// passed there fails later, as a NullReferenceException at the first query, not at
        /// construction.
        /// </summary>
        ISettingsService settingsService;

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor de la tabla de ps_in_shelves
        /// </summary>
        // ------------------------------------------------------------------------------
        public PsInShelvesTable(ISettingsService settingsService)
            : base()
        {
            // Recupero los settings y los asigno a esta variable
            this.settingsService = settingsService;
        }
        #endregion

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Escapa un valor para incluirlo entre comillas en una sentencia SQL
        /// </summary> 
        // ------------------------------------------------------------------------------
        private static string Escape(object value)
        {
            // A null value is written as an empty quoted string '' rather than as SQL NULL, so the
            // column gets an empty text value.
            if (value == null)
            {
                return string.Empty;
            }

            // Backslashes and single quotes are doubled so the text stays inside the quotes that
            // callers put around it. For example a\b'c becomes a\\b''c. Values that are not
            // strings go through their own ToString first.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD todas las instancias de la tabla ps_in_shelves
        /// </summary> 
        /// <returns> Lista con todos los elementos en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_in_shelvesDTO>> Select()
        {
            // Returns every row of the prefixed table with no WHERE clause and no ordering. The
            // list is whatever ejecutarConsulta maps from the result.
            List<ps_in_shelvesDTO> lstInShelves = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_shelves;");

            return lstInShelves;
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD las instancias de la tabla ps_in_shelves con el identificador indicado
        /// </summary> 
        /// <returns> Lista con los elementos encontrados en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_in_shelvesDTO>> Select(string strID)
        {
            // Filters on id_shelves by comparing against the escaped id in quotes. A null strID
            // becomes '', so the query then looks for an empty id.
            List<ps_in_shelvesDTO> lstInShelves = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_shelves WHERE id_shelves = '" + Escape(strID) + "' ;");

            return lstInShelves;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> Insert(ps_in_shelvesDTO instance)
        {
            int baseId = 0;
            // Anything thrown while building or running the statement is caught, including a
            // NullReferenceException from a null instance. The method then returns 0, so a failure
            // looks the same as a result of 0.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_shelves` (`id_aisle`,`reference`,`description`) VALUES('" + Escape(instance.Id_aisle) + "','" + Escape(instance.Reference) + "','" + Escape(instance.Description) + "');");
            }
            catch (Exception ex)
            {
                // The failure is reported only as this 0. The exception itself is not kept or
                // passed on.
                baseId = 0;
            }

            // Holds whatever ejecutarComando returned for the INSERT, or 0 after a failure.
            // id_shelves is not in the column list, so its value comes from the table definition.
            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> InsertDirectly(ps_in_shelvesDTO instance, string constant, string tableName)
        {
            // Issues the same INSERT as Insert, with the same columns and the same 0 on any
            // exception.
            int baseId = 0;
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_shelves` (`id_aisle`,`reference`,`description`) VALUES('" + Escape(instance.Id_aisle) + "','" + Escape(instance.Reference) + "','" + Escape(instance.Description) + "');");
            }
            catch (Exception ex)
            {
                baseId = 0;
            }

            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task Update(ps_in_shelvesDTO instance)
        {
            int baseId = 0;
            try
            {
                // Rewrites id_aisle, reference and description of the row whose id_shelves matches
                // the instance. The instance must carry the id of an existing row. The result of
                // ejecutarComando is not checked, so a missing row is not reported.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_shelves` set `id_aisle`='" + Escape(instance.Id_aisle) + "', `reference`='" + Escape(instance.Reference) + "', `description`='" + Escape(instance.Description) + "'  where `id_shelves`= '" + Escape(instance.Id_shelves) + "';");
            }
            catch (Exception ex)
            {
                // Unlike Insert, this passes any failure on to the caller with its original stack
                // trace.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        public async Task UpdateDirectly(ps_in_shelvesDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Issues the same UPDATE as Update, keyed by id_shelves, and likewise passes
                // exceptions on.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_shelves` set `id_aisle`='" + Escape(instance.Id_aisle) + "', `reference`='" + Escape(instance.Reference) + "', `description`='" + Escape(instance.Description) + "'  where `id_shelves`= '" + Escape(instance.Id_shelves) + "';");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Delete de BBDD
        /// </summary> 
        // ------------------------------------------------------------------------------
        public async Task Delete(ps_in_shelvesDTO instance)
        {
            int baseId = 0;
            try
            {
                // Deletes at most the rows whose id_shelves equals the instance's id. A null
                // Id_shelves builds WHERE `id_shelves` = ''.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_shelves` WHERE `id_shelves` = '" + Escape(instance.Id_shelves) + "'");
            }
            catch (Exception ex)
            {
                // Database errors from the delete reach the caller unchanged.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Delete de BBDD
        /// </summary> 
        // ------------------------------------------------------------------------------
        public async Task DeleteDirectly(ps_in_shelvesDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Issues the same DELETE as Delete, keyed by id_shelves.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_shelves` WHERE `id_shelves` = '" + Escape(instance.Id_shelves) + "'");
            }
            catch (Exception ex)
            {
                // Rethrows, so a failed delete is visible to the caller rather than ignored.
                throw;
            }
        }
    }
}
