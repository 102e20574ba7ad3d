#region File Description
//-----------------------------------------------------------------------------
// PsInvoiceTable DataLayer.cs
// 
//     Natializa la tabla ps_invoice en MySql.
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
    /// Acceso a datos de la tabla ps_invoice
    /// </summary>
    public class PsInvoiceTable : QueryBD<ps_invoiceDTO>, IAccesoDatos<ps_invoiceDTO>
    {
        /// <summary>
        /// Supplies strBDPrefix for each statement, so the table is prefix + invoice, for example
        /// ps_invoice. It is assigned once in the constructor.
        /// </summary>
        ISettingsService settingsService;

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor de la tabla de ps_invoice
        /// </summary>
        // ------------------------------------------------------------------------------
        public PsInvoiceTable(ISettingsService settingsService)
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
            // A null field is written as '' instead of SQL NULL. For example, a null Nota_privada
            // is stored as an empty string.
            if (value == null)
            {
                return string.Empty;
            }

            // Doubles backslashes and single quotes so note text such as it's paid becomes it''s
            // paid and stays inside its quotes. Dates and other non-string values are turned into
            // text by their own ToString.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD todas las instancias de la tabla ps_invoice
        /// </summary> 
        /// <returns> Lista con todos los elementos en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_invoiceDTO>> Select()
        {
            // Loads every invoice with no filter or ordering.
            List<ps_invoiceDTO> lstInvoice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "invoice;");

            return lstInvoice;
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD las instancias de la tabla ps_invoice con el identificador indicado
        /// </summary> 
        /// <returns> Lista con los elementos encontrados en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_invoiceDTO>> Select(string strID)
        {
            // Filters on id_invoice, the same key Update and Delete use, so zero or one invoice is
            // expected.
            List<ps_invoiceDTO> lstInvoice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "invoice WHERE id_invoice = '" + Escape(strID) + "' ;");

            return lstInvoice;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> Insert(ps_invoiceDTO instance)
        {
            int baseId = 0;
            // Catches every exception and returns 0. This includes a NullReferenceException raised
            // when Base_imponible or Tota_con_impuestos is null and Replace is called on it.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "invoice` (`id_invoice_line`,`id_customer`,`id_address_invoice`,`numero_factura`,`base_imponible`,`id_forma_de_pago`,`tota_con_impuestos`,`nota_superior`,`nota_inferior`,`nota_privada`,`fecha_valor`,`esta_pagada`,`fecha_creacion`) VALUES('" + Escape(instance.Id_invoice_line) + "','" + Escape(instance.Id_customer) + "','" + Escape(instance.Id_address_invoice) + "','" + Escape(instance.Numero_factura) + "','" + Escape(instance.Base_imponible.Replace(',', '.')) + "','" + Escape(instance.Id_forma_de_pago) + "','" + Escape(instance.Tota_con_impuestos.Replace(',', '.')) + "','" + Escape(instance.Nota_superior) + "','" + Escape(instance.Nota_inferior) + "','" + Escape(instance.Nota_privada) + "','" + Escape(instance.Fecha_valor) + "','" + Escape(instance.Esta_pagada) + "','" + Escape(instance.Fecha_creacion) + "');");
            }
            catch (Exception ex)
            {
                // The exception is discarded, so only the 0 marks the failure.
                baseId = 0;
            }

            // Returns what ejecutarComando gave for the INSERT, or 0. id_invoice is not inserted,
            // so the table definition supplies it.
            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> InsertDirectly(ps_invoiceDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            // Same INSERT as Insert, with the same comma-to-dot conversion and the same 0 on
            // failure.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "invoice` (`id_invoice_line`,`id_customer`,`id_address_invoice`,`numero_factura`,`base_imponible`,`id_forma_de_pago`,`tota_con_impuestos`,`nota_superior`,`nota_inferior`,`nota_privada`,`fecha_valor`,`esta_pagada`,`fecha_creacion`) VALUES('" + Escape(instance.Id_invoice_line) + "','" + Escape(instance.Id_customer) + "','" + Escape(instance.Id_address_invoice) + "','" + Escape(instance.Numero_factura) + "','" + Escape(instance.Base_imponible.Replace(',', '.')) + "','" + Escape(instance.Id_forma_de_pago) + "','" + Escape(instance.Tota_con_impuestos.Replace(',', '.')) + "','" + Escape(instance.Nota_superior) + "','" + Escape(instance.Nota_inferior) + "','" + Escape(instance.Nota_privada) + "','" + Escape(instance.Fecha_valor) + "','" + Escape(instance.Esta_pagada) + "','" + Escape(instance.Fecha_creacion) + "');");
            }
            catch (Exception ex)
            {
                baseId = 0;
            }

            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task Update(ps_invoiceDTO instance)
        {
            int baseId = 0;
            try
            {
                // Writes every column except fecha_valor and fecha_creacion, so those two keep
                // their stored values whatever the instance holds. Base_imponible and
                // Tota_con_impuestos have commas turned into dots first; for example "121,00" is
                // written as '121.00'. The row is matched on id_invoice.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "invoice` set `id_invoice_line`='" + Escape(instance.Id_invoice_line) + "', `id_customer`='" + Escape(instance.Id_customer) + "', `id_address_invoice`='" + Escape(instance.Id_address_invoice) + "', `numero_factura`='" + Escape(instance.Numero_factura) + "', `base_imponible`='" + Escape(instance.Base_imponible.Replace(',', '.')) + "', `id_forma_de_pago`='" + Escape(instance.Id_forma_de_pago) + "', `tota_con_impuestos`='" + Escape(instance.Tota_con_impuestos.Replace(',', '.')) + "', `nota_superior`='" + Escape(instance.Nota_superior) + "', `nota_inferior`='" + Escape(instance.Nota_inferior) + "', `nota_privada`='" + Escape(instance.Nota_privada) + "', `esta_pagada`='" + Escape(instance.Esta_pagada) + "'  where `id_invoice`= '" + Escape(instance.Id_invoice) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace, so a null amount or a database error
                // reaches the caller.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        public async Task UpdateDirectly(ps_invoiceDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Same UPDATE as Update, with the same column set and the same conversion.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "invoice` set `id_invoice_line`='" + Escape(instance.Id_invoice_line) + "', `id_customer`='" + Escape(instance.Id_customer) + "', `id_address_invoice`='" + Escape(instance.Id_address_invoice) + "', `numero_factura`='" + Escape(instance.Numero_factura) + "', `base_imponible`='" + Escape(instance.Base_imponible.Replace(',', '.')) + "', `id_forma_de_pago`='" + Escape(instance.Id_forma_de_pago) + "', `tota_con_impuestos`='" + Escape(instance.Tota_con_impuestos.Replace(',', '.')) + "', `nota_superior`='" + Escape(instance.Nota_superior) + "', `nota_inferior`='" + Escape(instance.Nota_inferior) + "', `nota_privada`='" + Escape(instance.Nota_privada) + "', `esta_pagada`='" + Escape(instance.Esta_pagada) + "'  where `id_invoice`= '" + Escape(instance.Id_invoice) + "';");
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
        public async Task Delete(ps_invoiceDTO instance)
        {
            int baseId = 0;
            try
            {
                // Deletes only the invoice row identified by id_invoice. No statement here touches
                // the related invoice_detail rows.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "invoice` WHERE `id_invoice` = '" + Escape(instance.Id_invoice) + "'");
            }
            catch (Exception ex)
            {
                // Delete errors propagate to the caller unchanged.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Delete de BBDD
        /// </summary> 
        // ------------------------------------------------------------------------------
        public async Task DeleteDirectly(ps_invoiceDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Same DELETE as Delete, keyed on id_invoice.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "invoice` WHERE `id_invoice` = '" + Escape(instance.Id_invoice) + "'");
            }
            catch (Exception ex)
            {
                // Rethrows, so the caller sees the failure.
                throw;
            }
        }
    }
}
