#region File Description
//-----------------------------------------------------------------------------
// PsInvoiceDetailTable DataLayer.cs
// 
//     Natializa la tabla ps_invoice_detail en MySql.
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
    /// Acceso a datos de la tabla ps_invoice_detail
    /// </summary>
    public class PsInvoiceDetailTable : QueryBD<ps_invoice_detailDTO>, IAccesoDatos<ps_invoice_detailDTO>
    {
        /// <summary>
        /// Provides strBDPrefix for every statement, so the table is prefix + invoice_detail, for
        /// example ps_invoice_detail. It is set once in the constructor.
        /// </summary>
        ISettingsService settingsService;

        #region CONSTRUCTORES

        /// <summary>
        /// Constructor de la tabla de ps_invoice_detail
        /// </summary>
        // ------------------------------------------------------------------------------
        public PsInvoiceDetailTable(ISettingsService settingsService)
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
            // A null value is sent as '' within the quotes instead of SQL NULL. This holds for the
            // numeric text fields as well.
            if (value == null)
            {
                return string.Empty;
            }

            // Doubles backslashes and single quotes so the value cannot close its quotes. For
            // example 10' tornillos becomes 10'' tornillos.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD todas las instancias de la tabla ps_invoice_detail
        /// </summary> 
        /// <returns> Lista con todos los elementos en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_invoice_detailDTO>> Select()
        {
            // Returns every detail row of every invoice, unfiltered and unordered.
            List<ps_invoice_detailDTO> lstInvoiceDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "invoice_detail;");

            return lstInvoiceDetail;
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Recupera de BBDD las instancias de la tabla ps_invoice_detail de la factura indicada
        /// </summary> 
        /// <returns> Lista con los elementos encontrados en la BBDD </returns>
        // ------------------------------------------------------------------------------
        public async Task<List<ps_invoice_detailDTO>> Select(string strID)
        {
            // Filters on id_invoice, so the result is all detail lines of one invoice. It is not a
            // single row by id_invoice_detail, the key that Update and Delete use.
            List<ps_invoice_detailDTO> lstInvoiceDetail = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "invoice_detail WHERE id_invoice = '" + Escape(strID) + "' ;");

            return lstInvoiceDetail;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> Insert(ps_invoice_detailDTO instance)
        {
            int baseId = 0;
            // Any exception is caught and mapped to 0. Inside the try, a null Descuento,
            // Precio_unitario, Base_imponible, Tasa_impuesto or Total_linea throws a
            // NullReferenceException from Replace, so Escape never gets to turn it into ''.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "invoice_detail` (`id_invoice`,`unidades`,`concepto`,`descuento`,`precio_unitario`,`base_imponible`,`tasa_impuesto`,`total_linea`,`id_product`,`id_product_attribute`) VALUES('" + Escape(instance.Id_invoice) + "','" + Escape(instance.Unidades) + "','" + Escape(instance.Concepto) + "','" + Escape(instance.Descuento.Replace(',', '.')) + "','" + Escape(instance.Precio_unitario.Replace(',', '.')) + "','" + Escape(instance.Base_imponible.Replace(',', '.')) + "','" + Escape(instance.Tasa_impuesto.Replace(',', '.')) + "','" + Escape(instance.Total_linea.Replace(',', '.')) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Id_product_attribute) + "');");
            }
            catch (Exception ex)
            {
                // The failure is reported only through this 0. The exception is discarded.
                baseId = 0;
            }

            // Holds what ejecutarComando returned, or 0. id_invoice_detail is left out of the
            // column list, so the table definition supplies it.
            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task<int> InsertDirectly(ps_invoice_detailDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            // Issues the same INSERT as Insert, including the comma-to-dot conversion and the same
            // 0 on failure.
            try
            {
                // Insertamos el registro
                baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "invoice_detail` (`id_invoice`,`unidades`,`concepto`,`descuento`,`precio_unitario`,`base_imponible`,`tasa_impuesto`,`total_linea`,`id_product`,`id_product_attribute`) VALUES('" + Escape(instance.Id_invoice) + "','" + Escape(instance.Unidades) + "','" + Escape(instance.Concepto) + "','" + Escape(instance.Descuento.Replace(',', '.')) + "','" + Escape(instance.Precio_unitario.Replace(',', '.')) + "','" + Escape(instance.Base_imponible.Replace(',', '.')) + "','" + Escape(instance.Tasa_impuesto.Replace(',', '.')) + "','" + Escape(instance.Total_linea.Replace(',', '.')) + "','" + Escape(instance.Id_product) + "','" + Escape(instance.Id_product_attribute) + "');");
            }
            catch (Exception ex)
            {
                baseId = 0;
            }

            return baseId;
        }

        // ------------------------------------------------------------------------------
        public async Task Update(ps_invoice_detailDTO instance)
        {
            int baseId = 0;
            try
            {
                // Replaces every data column of the row whose id_invoice_detail matches. The five
                // amount fields have each comma turned into a dot before escaping, so "12,50" is
                // written as '12.50'. Unidades, Id_product and Id_product_attribute are not
                // converted. The amount properties must be non-null, or Replace throws before the
                // statement is sent.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "invoice_detail` set `id_invoice`='" + Escape(instance.Id_invoice) + "',`unidades`='" + Escape(instance.Unidades) + "', `concepto`='" + Escape(instance.Concepto) + "', `descuento`='" + Escape(instance.Descuento.Replace(',', '.')) + "', `precio_unitario`='" + Escape(instance.Precio_unitario.Replace(',', '.')) + "', `base_imponible`='" + Escape(instance.Base_imponible.Replace(',', '.')) + "', `tasa_impuesto`='" + Escape(instance.Tasa_impuesto.Replace(',', '.')) + "', `total_linea`='" + Escape(instance.Total_linea.Replace(',', '.')) + "', `id_product`='" + Escape(instance.Id_product) + "', `id_product_attribute`='" + Escape(instance.Id_product_attribute) + "'  where `id_invoice_detail`= '" + Escape(instance.Id_invoice_detail) + "';");
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace, so a null amount field or a database
                // error reaches the caller.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        public async Task UpdateDirectly(ps_invoice_detailDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Issues the same UPDATE as Update, with the same comma-to-dot conversion, keyed
                // on id_invoice_detail.
                baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "invoice_detail` set `id_invoice`='" + Escape(instance.Id_invoice) + "',`unidades`='" + Escape(instance.Unidades) + "', `concepto`='" + Escape(instance.Concepto) + "', `descuento`='" + Escape(instance.Descuento.Replace(',', '.')) + "', `precio_unitario`='" + Escape(instance.Precio_unitario.Replace(',', '.')) + "', `base_imponible`='" + Escape(instance.Base_imponible.Replace(',', '.')) + "', `tasa_impuesto`='" + Escape(instance.Tasa_impuesto.Replace(',', '.')) + "', `total_linea`='" + Escape(instance.Total_linea.Replace(',', '.')) + "', `id_product`='" + Escape(instance.Id_product) + "', `id_product_attribute`='" + Escape(instance.Id_product_attribute) + "'  where `id_invoice_detail`= '" + Escape(instance.Id_invoice_detail) + "';");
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
        public async Task Delete(ps_invoice_detailDTO instance)
        {
            int baseId = 0;
            try
            {
                // Deletes only the one detail line identified by id_invoice_detail. The other
                // lines of the same invoice stay.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "invoice_detail` WHERE `id_invoice_detail` = '" + Escape(instance.Id_invoice_detail) + "'");
            }
            catch (Exception ex)
            {
                // Delete failures propagate to the caller unchanged.
                throw;
            }
        }

        // ------------------------------------------------------------------------------
        /// <summary>
        /// Delete de BBDD
        /// </summary> 
        // ------------------------------------------------------------------------------
        public async Task DeleteDirectly(ps_invoice_detailDTO instance, string constant, string tableName)
        {
            int baseId = 0;
            try
            {
                // Issues the same DELETE as Delete, keyed on id_invoice_detail.
                baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "invoice_detail` WHERE `id_invoice_detail` = '" + Escape(instance.Id_invoice_detail) + "'");
            }
            catch (Exception ex)
            {
                // Rethrows, so the caller sees the failure.
                throw;
            }
        }
    }
}
