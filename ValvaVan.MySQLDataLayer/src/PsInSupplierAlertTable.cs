#region File Description
//-----------------------------------------------------------------------------
// PsInSupplierAlertTable DataLayer.cs
// 
//     Natializa la tabla ps_in_supplier_alert en MySql.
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
    /// Acceso a datos de la tabla ps_in_supplier_alert
    /// </summary>
    public class PsInSupplierAlertTable : QueryBD<ps_in_supplier_alertDTO>, IAccesoDatos<ps_in_supplier_alertDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix each time a statement is built, which gives the table name prefix +
        /// in_supplier_alert, for example ps_in_supplier_alert. It is assigned once in the
        /// constructor and never replaced.
        /// </summary>
        ISettingsService settingsService;

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor de la tabla de ps_in_supplier_alert
        /// </summary>
        // ------------------------------------------------------------------------------
        public PsInSupplierAlertTable(ISettingsService settingsService)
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
            // A null value becomes '' inside the quotes, not SQL NULL. For example, a null
            // Tiempo_transito is sent as an empty string.
            if (value == null)
            {
                return string.Empty;
            }

            // Doubling each backslash and each single quote keeps the value inside its quotes. For
            // example x'y becomes x''y, and c:\t becomes c:\\t.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD todas las instancias de la tabla ps_in_supplier_alert
        /// </summary> 
        /// <returns> Lista con todos los elementos en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_in_supplier_alertDTO>> Select()
        {
            // Loads the whole prefixed table with no filter or ordering.
            List<ps_in_supplier_alertDTO> lstInSupplierAlert = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_supplier_alert;");

            return lstInSupplierAlert;
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD las instancias de la tabla ps_in_supplier_alert del proveedor indicado
        /// </summary> 
        /// <returns> Lista con los elementos encontrados en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_in_supplier_alertDTO>> Select(string strID)
        {
            // Filters on id_supplier, not on the id_supplier_alert key that Update and Delete use.
            // The list can therefore hold several alerts for one supplier, or none.
            List<ps_in_supplier_alertDTO> lstInSupplierAlert = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "in_supplier_alert WHERE id_supplier = '" + Escape(strID) + "' ;");

            return lstInSupplierAlert;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> Insert(ps_in_supplier_alertDTO instance)
        {
            int baseId = 0;
            // Any exception, including one from a null instance, is caught and turned into a
            // return value of 0.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_supplier_alert` (`id_supplier`,`tiempo_transito`) VALUES('" + Escape(instance.Id_supplier) + "','" + Escape(instance.Tiempo_transito) + "');");
            }
            catch (Exception ex)
            {
                // The exception is dropped, so callers learn of a failure only through this 0.
                baseId = 0;
            }

            // Returns what ejecutarComando gave for the INSERT, or 0. id_supplier_alert is not
            // inserted, so the table definition supplies it.
            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> InsertDirectly(ps_in_supplier_alertDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            // Sends the same INSERT as Insert, with the same 0 on any exception.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "in_supplier_alert` (`id_supplier`,`tiempo_transito`) VALUES('" + Escape(instance.Id_supplier) + "','" + Escape(instance.Tiempo_transito) + "');");
            }
            catch (Exception ex)
            {
                baseId = 0;
            }

            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task Update(ps_in_supplier_alertDTO instance)
        {
            int baseId = 0;
            try
            {
                // Sets id_supplier and tiempo_transito on the row whose id_supplier_alert matches.
                // The instance must therefore carry that key, not just the supplier id used by
                // Select(string).
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_supplier_alert` set `id_supplier`='" + Escape(instance.Id_supplier) + "', `tiempo_transito`='" + Escape(instance.Tiempo_transito) + "'  where `id_supplier_alert`= '" + Escape(instance.Id_supplier_alert) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace, so update failures reach the caller,
                // unlike Insert, which hides them.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        public async Task UpdateDirectly(ps_in_supplier_alertDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Sends the same UPDATE as Update, matched on id_supplier_alert.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "in_supplier_alert` set `id_supplier`='" + Escape(instance.Id_supplier) + "', `tiempo_transito`='" + Escape(instance.Tiempo_transito) + "'  where `id_supplier_alert`= '" + Escape(instance.Id_supplier_alert) + "';");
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
        public async Task Delete(ps_in_supplier_alertDTO instance)
        {
            int baseId = 0;
            try
            {
                // Removes only the alert whose id_supplier_alert matches. Other alerts of the same
                // supplier are left in place.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_supplier_alert` WHERE `id_supplier_alert` = '" + Escape(instance.Id_supplier_alert) + "'");
            }
            catch (Exception ex)
            {
                // Delete errors reach the caller unchanged.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Delete de BBDD
        /// </summary> 
        // ------------------------------------------------------------------------------
        public async Task DeleteDirectly(ps_in_supplier_alertDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Sends the same DELETE as Delete, keyed on id_supplier_alert.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "in_supplier_alert` WHERE `id_supplier_alert` = '" + Escape(instance.Id_supplier_alert) + "'");
            }
            catch (Exception ex)
            {
                // Rethrows, so the caller sees any failure of the delete.
                throw;
            }
        }
    }
}
