#region File Description
//-----------------------------------------------------------------------------
// PsInvoiceLineTable DataLayer.cs
// 
//     Natializa la tabla ps_invoice_line en MySql.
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
    /// Acceso a datos de la tabla ps_invoice_line
    /// </summary>
    public class PsInvoiceLineTable : QueryBD<ps_invoice_lineDTO>, IAccesoDatos<ps_invoice_lineDTO>
    {
        /// <summary>
        /// Source of strBDPrefix for each statement, so the table is prefix + invoice_line, for
        /// example ps_invoice_line. It is assigned once in the constructor.
        /// </summary>
        ISettingsService settingsService;

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor de la tabla de ps_invoice_line
        /// </summary>
        // ------------------------------------------------------------------------------
        public PsInvoiceLineTable(ISettingsService settingsService)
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
            // Null becomes '' in quotes, not SQL NULL. A null Prefijo, for example, is stored as
            // an empty string.
            if (value == null)
            {
                return string.Empty;
            }

            // Doubles backslashes and single quotes before the value is quoted. For example Serie
            // 'A' becomes Serie ''A''. Non-string fields such as Siguiente_numero or Deleted pass
            // through their own ToString first.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD todas las instancias de la tabla ps_invoice_line
        /// </summary> 
        /// <returns> Lista con todos los elementos en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_invoice_lineDTO>> Select()
        {
            // Returns every row with no filter, so rows with any value in deleted are included as
            // well.
            List<ps_invoice_lineDTO> lstInvoiceLine = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "invoice_line;");

            return lstInvoiceLine;
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD las instancias de la tabla ps_invoice_line con el identificador indicado
        /// </summary> 
        /// <returns> Lista con los elementos encontrados en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_invoice_lineDTO>> Select(string strID)
        {
            // Filters on id_invoice_line, the same key Update and Delete use, so the list normally
            // holds zero or one row.
            List<ps_invoice_lineDTO> lstInvoiceLine = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "invoice_line WHERE id_invoice_line = '" + Escape(strID) + "' ;");

            return lstInvoiceLine;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> Insert(ps_invoice_lineDTO instance)
        {
            int baseId = 0;
            // Any exception, including a NullReferenceException from a null instance, is caught
            // and returned as 0.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "invoice_line` (`nombre`,`descripcion`,`prefijo`,`siguiente_numero`,`deleted`) VALUES('" + Escape(instance.Nombre) + "','" + Escape(instance.Descripcion) + "','" + Escape(instance.Prefijo) + "','" + Escape(instance.Siguiente_numero) + "','" + Escape(instance.Deleted) + "');");
            }
            catch (Exception ex)
            {
                // Only this 0 signals the failure, because the exception is not kept.
                baseId = 0;
            }

            // Returns what ejecutarComando gave for the INSERT, or 0. id_invoice_line is not
            // supplied, so its value comes from the table definition.
            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> InsertDirectly(ps_invoice_lineDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            // Same INSERT as Insert, with the same 0 on any exception.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "invoice_line` (`nombre`,`descripcion`,`prefijo`,`siguiente_numero`,`deleted`) VALUES('" + Escape(instance.Nombre) + "','" + Escape(instance.Descripcion) + "','" + Escape(instance.Prefijo) + "','" + Escape(instance.Siguiente_numero) + "','" + Escape(instance.Deleted) + "');");
            }
            catch (Exception ex)
            {
                baseId = 0;
            }

            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task Update(ps_invoice_lineDTO instance)
        {
            int baseId = 0;
            try
            {
                // Rewrites nombre, descripcion, prefijo, siguiente_numero and deleted for the
                // matching id_invoice_line. A caller that changes only one field must still pass
                // the other current values, or they are overwritten.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "invoice_line` set `nombre`='" + Escape(instance.Nombre) + "', `descripcion`='" + Escape(instance.Descripcion) + "', `prefijo`='" + Escape(instance.Prefijo) + "', `siguiente_numero`='" + Escape(instance.Siguiente_numero) + "', `deleted`='" + Escape(instance.Deleted) + "'  where `id_invoice_line`= '" + Escape(instance.Id_invoice_line) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, unlike Insert, so the caller sees update failures.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        public async Task UpdateDirectly(ps_invoice_lineDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Same UPDATE as Update, keyed on id_invoice_line.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "invoice_line` set `nombre`='" + Escape(instance.Nombre) + "', `descripcion`='" + Escape(instance.Descripcion) + "', `prefijo`='" + Escape(instance.Prefijo) + "', `siguiente_numero`='" + Escape(instance.Siguiente_numero) + "', `deleted`='" + Escape(instance.Deleted) + "'  where `id_invoice_line`= '" + Escape(instance.Id_invoice_line) + "';");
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
        public async Task Delete(ps_invoice_lineDTO instance)
        {
            int baseId = 0;
            try
            {
                // Removes the row outright with a SQL DELETE. It does not set the deleted column.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "invoice_line` WHERE `id_invoice_line` = '" + Escape(instance.Id_invoice_line) + "'");
            }
            catch (Exception ex)
            {
                // Delete errors reach the caller with their original stack trace.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Delete de BBDD
        /// </summary> 
        // ------------------------------------------------------------------------------
        public async Task DeleteDirectly(ps_invoice_lineDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Same DELETE as Delete, keyed on id_invoice_line.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "invoice_line` WHERE `id_invoice_line` = '" + Escape(instance.Id_invoice_line) + "'");
            }
            catch (Exception ex)
            {
                // Rethrows, so the caller sees the failure.
                throw;
            }
        }
    }
}
