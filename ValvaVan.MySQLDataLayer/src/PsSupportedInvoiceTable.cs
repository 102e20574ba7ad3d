/*
 * Reads and writes rows of the supported_invoice table, whose full name is
 * settingsService.strBDPrefix followed by supported_invoice. Each statement is built as one SQL
 * string, with every value passed through EscapeValue and wrapped in single quotes. Reads go to
 * ejecutarConsulta and writes to ejecutarComando, both inherited from QueryBD. Insert and
 * InsertDirectly swallow any exception and return 0, while Update and Delete let exceptions reach
 * the caller. Each Directly method sends the same statement as its plain counterpart.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Numerics;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaVan.MySQLDataLayer.BD;
using Devart.Data.MySql;

using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Services;


namespace ValvaVan.MySQLDataLayer.Tables{
	//----------------------------------------------------------------------------------
	///<summary>
	///Clase de acceso para la tabla 'ps_supported_invoice'.
	///</summary>
	//----------------------------------------------------------------------------------
	public class PsSupportedInvoiceTable : QueryBD<ps_supported_invoiceDTO>, IAccesoDatos<ps_supported_invoiceDTO>
	{
	

		/// <summary>
		/// Supplies the table prefix. It is read again on every call, so each statement uses the
		/// prefix the service holds at that moment.
		/// </summary>
		private ISettingsService settingsService;

		public PsSupportedInvoiceTable(ISettingsService settingsService)
		{
			this.settingsService = settingsService;
		}

		/// <summary>
		/// Turns any value into text that can sit inside a single-quoted SQL literal by doubling
		/// backslashes and single quotes. For example, O'Brien becomes O''Brien and a\b becomes
		/// a\\b. A null value, or one whose text is null, gives an empty string, so it is written
		/// as '' rather than NULL.
		/// </summary>
		private static string EscapeValue(object value)
		{
			string text = Convert.ToString(value);
			if (text == null)
				return string.Empty;
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Returns every row of the table, mapped by ejecutarConsulta. There is no try/catch here,
		/// so query errors reach the caller.
		/// </summary>
		public async Task<List<ps_supported_invoiceDTO>> Select()
		{
			List<ps_supported_invoiceDTO> lstSupportedInvoice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supported_invoice;");
			return lstSupportedInvoice;
		}

		/// <summary>
		/// Filters on id_supported_invoice, quoted as a string literal. The result is a list of the
		/// matching rows, not a single object.
		/// </summary>
		public async Task<List<ps_supported_invoiceDTO>> Select(string strID)
		{
			List<ps_supported_invoiceDTO> lstSupportedInvoice = await ejecutarConsulta("SELECT * from " + settingsService.strBDPrefix + "supported_invoice WHERE id_supported_invoice = '" + EscapeValue(strID) + "' ;");
			return lstSupportedInvoice;
		}
		
		/// <summary>
		/// Builds a new row from the DTO's ten data columns. id_supported_invoice is not in the
		/// column list, so its value is whatever the table assigns. Any exception is caught and
		/// turned into a 0 result; otherwise the result is whatever ejecutarComando returns. This
		/// includes a null Base_imponible or Total_con_impuestos, because .Replace is called on
		/// both without a null check.
		/// </summary>
		public async Task<int> Insert(ps_supported_invoiceDTO instance)
		{
			try
			{
				// Commas in both amounts become dots before escaping, so 1234,56 is sent as
				// '1234.56'.
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supported_invoice` (`numero_factura`,`descripcion`,`empresa`,`base_imponible`,`forma_de_pago`,`total_con_impuestos`,`nota`,`fecha_valor`,`esta_pagada`,`fecha_creacion`) VALUES('" + EscapeValue(instance.Numero_factura) + "','" + EscapeValue(instance.Descripcion) + "','" + EscapeValue(instance.Empresa) + "','" + EscapeValue(instance.Base_imponible.Replace(',', '.')) + "','" + EscapeValue(instance.Forma_de_pago) + "','" + EscapeValue(instance.Total_con_impuestos.Replace(',', '.')) + "','" + EscapeValue(instance.Nota) + "','" + EscapeValue(instance.Fecha_valor) + "','" + EscapeValue(instance.Esta_pagada) + "','" + EscapeValue(instance.Fecha_creacion) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}

		/// <summary>
		/// Runs exactly the INSERT that Insert runs, with the same 0 result on any exception.
		/// </summary>
		public async Task<int> InsertDirectly(ps_supported_invoiceDTO instance, string constant, string tableName)
		{
			try
			{
				int baseId = await ejecutarComando("INSERT INTO `" + settingsService.strBDPrefix + "supported_invoice` (`numero_factura`,`descripcion`,`empresa`,`base_imponible`,`forma_de_pago`,`total_con_impuestos`,`nota`,`fecha_valor`,`esta_pagada`,`fecha_creacion`) VALUES('" + EscapeValue(instance.Numero_factura) + "','" + EscapeValue(instance.Descripcion) + "','" + EscapeValue(instance.Empresa) + "','" + EscapeValue(instance.Base_imponible.Replace(',', '.')) + "','" + EscapeValue(instance.Forma_de_pago) + "','" + EscapeValue(instance.Total_con_impuestos.Replace(',', '.')) + "','" + EscapeValue(instance.Nota) + "','" + EscapeValue(instance.Fecha_valor) + "','" + EscapeValue(instance.Esta_pagada) + "','" + EscapeValue(instance.Fecha_creacion) + "');");
				return baseId;
			}
			catch(Exception) {
				return 0;
			}	
		}


		/// <summary>
		/// Overwrites every column of the row whose id_supported_invoice matches. A null
		/// Base_imponible is stored as '', but a null Total_con_impuestos throws. Any exception
		/// reaches the caller.
		/// </summary>
		public async Task Update(ps_supported_invoiceDTO instance)
		{
			try {
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supported_invoice` set `numero_factura`='" + EscapeValue(instance.Numero_factura) + "', `descripcion`='" + EscapeValue(instance.Descripcion) + "', `empresa`='" + EscapeValue(instance.Empresa) + "', `base_imponible`='" + EscapeValue(instance.Base_imponible?.Replace(',', '.')) + "', `forma_de_pago`='" + EscapeValue(instance.Forma_de_pago) + "', `total_con_impuestos`='" + EscapeValue(instance.Total_con_impuestos.Replace(',', '.')) + "', `nota`='" + EscapeValue(instance.Nota) + "', `fecha_valor`='" + EscapeValue(instance.Fecha_valor) + "', `esta_pagada`='" + EscapeValue(instance.Esta_pagada) + "', `fecha_creacion`='" + EscapeValue(instance.Fecha_creacion) + "'  where `id_supported_invoice`= '" + EscapeValue(instance.Id_supported_invoice) + "';"); ;
			} catch(Exception) {
				// A bare throw rethrows the original exception with its stack trace intact.
				throw;
			}
		}
		/// <summary>
		/// Sends the same UPDATE as Update, so the same null rules for the two amounts apply.
		/// </summary>
		public async Task UpdateDirectly(ps_supported_invoiceDTO instance, string constant, string tableName)
		{
			try {
				int baseId = await ejecutarComando("Update `" + settingsService.strBDPrefix + "supported_invoice` set `numero_factura`='" + EscapeValue(instance.Numero_factura) + "', `descripcion`='" + EscapeValue(instance.Descripcion) + "', `empresa`='" + EscapeValue(instance.Empresa) + "', `base_imponible`='" + EscapeValue(instance.Base_imponible?.Replace(',', '.')) + "', `forma_de_pago`='" + EscapeValue(instance.Forma_de_pago) + "', `total_con_impuestos`='" + EscapeValue(instance.Total_con_impuestos.Replace(',', '.')) + "', `nota`='" + EscapeValue(instance.Nota) + "', `fecha_valor`='" + EscapeValue(instance.Fecha_valor) + "', `esta_pagada`='" + EscapeValue(instance.Esta_pagada) + "', `fecha_creacion`='" + EscapeValue(instance.Fecha_creacion) + "'  where `id_supported_invoice`= '" + EscapeValue(instance.Id_supported_invoice) + "';"); ;
			} catch(Exception) {
				throw;
			}
		}

		/// <summary>
		/// Deletes by id_supported_invoice alone. If no row matches, nothing happens; errors
		/// reach the caller.
		/// </summary>
		public async Task Delete(ps_supported_invoiceDTO instance)
		{
			try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "supported_invoice` WHERE `id_supported_invoice` = '" + EscapeValue(instance.Id_supported_invoice) + "'");
			} catch(Exception) {
				throw;
			}
		}
		/// <summary>
		/// Sends the same DELETE as Delete, and errors still reach the caller.
		/// </summary>
		public async Task DeleteDirectly(ps_supported_invoiceDTO instance, string constant, string tableName)
		{
             try {
				int baseId = await ejecutarComando("Delete from `" + settingsService.strBDPrefix + "supported_invoice` WHERE `id_supported_invoice` = '" + EscapeValue(instance.Id_supported_invoice) + "'");
			} catch(Exception) {
				throw;
			}
		}

	}
}
