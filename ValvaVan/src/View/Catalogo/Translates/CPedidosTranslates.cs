/*
 * Holds the fixed display texts for the order screens as compile-time string constants. They are
 * grouped into one region per language, and each name is a language code (ES_, EN_, PT_, FR_)
 * followed by a suffix that the regions share. There are no methods and no mutable state: other
 * code reads the values directly. The Spanish region is the fullest, and it alone carries the
 * document, delivery-note, payment and instalment texts. Because the members are const, their text
 * is built into every assembly that uses them, so a changed value takes effect only after those
 * assemblies are rebuilt.
 */
namespace ValvaVan.View.Catalogo.Translates
{
	/// <summary>
	/// Static and made only of const fields, so nothing has to be created or initialized before a
	/// label is read, and no value can change at run time.
	/// </summary>
	public static class CPedidosTranslates
	{
		#region ESPAÑOL
		/// <summary>
		/// Names in this region start with ES_PED_, or with ES_PRES_ for the column headings
		/// further down. The other regions put their own language code before the same suffixes.
		/// </summary>
		public const string ES_PED_ID = "Id";
		public const string ES_PED_REFERENCIA = "Referencia";
		public const string ES_PED_CLIENTE = "Cliente";
		/// <summary>
		/// The euro sign is part of the label text itself, and every region carries this same text.
		/// </summary>
		public const string ES_PED_TOTAL = "Total €";
		public const string ES_PED_ESTADO = "Estado";
		public const string ES_PED_FECHA = "Fecha";
		/// <summary>
		/// Worded as a question for a confirmation prompt before a new status is assigned;
		/// ES_PED_CAMBIAR_ESTADO below holds the matching save text.
		/// </summary>
		public const string ES_PED_ESTA_SEGURO_CAMBIAR_ESTADO = "¿Está seguro de asignar el nuevo estado?";
		public const string ES_PED_EDITAR = "Editar pedido";
		/// <summary>
		/// Same text as ES_PED_CREAR_PEDIDO further down, but the two are separate keys, so editing
		/// one leaves the other unchanged.
		/// </summary>
		public const string ES_PED_NUEVO_PEDIDO = "Nuevo pedido";
		public const string ES_PED_RECARGAR = "Recargar";
		public const string ES_PED_CAMBIAR_ESTADO = "Guardar cambio de estado";

		/// <summary>
		/// The short "Crear nuevo" text. ES_PED_NUEVO_CLIENTE holds the longer "Nuevo cliente" text
		/// under a separate key.
		/// </summary>
		public const string ES_PED_NUEVO_CLI = "Crear nuevo";
		public const string ES_PED_SELECCIONAR_CLIENTE = "Seleccione un cliente";
		/// <summary>
		/// Same text as ES_PED_CLIENTE, kept under its own key so the tab heading can be reworded
		/// without touching the column heading.
		/// </summary>
		public const string ES_PED_CLIENTE_PESTANA = "Cliente";

		/// <summary>
		/// Names four search criteria in the text. The same wording is repeated in each region, so
		/// a change to it has to be made four times.
		/// </summary>
		public const string ES_PED_EAN_REF_NOMBRE = "Buscar por Ean13, Upc, referencia o nombre";
		public const string ES_PED_SELECCIONAR_PRODUCTO = "Seleccion de productos";
		public const string ES_PED_CANTIDAD = "Cantidad";

		public const string ES_PED_PRODUCTOS = "Productos";

		public const string ES_PED_ENVIO_PAGO = "Envios y pagos";
		public const string ES_PED_NUEVO_CLIENTE = "Nuevo cliente";
		public const string ES_PED_DIRECCION_ENVIO = "Dirección de envío";
		public const string ES_PED_DIRECCION_FACT = "Dirección de facturación";
		public const string ES_PED_TRANSPORTISTA = "Transportista";
		public const string ES_PED_TRANSP_GRATUITO = "Transporte gratuito";
		/// <summary>
		/// Four totals with different scope: with taxes, without taxes, payable without carriage,
		/// and payable including transport. Similarly named keys below carry different text, so
		/// pick by value, not by name.
		/// </summary>
		public const string ES_PED_TOTAL_IMPUESTO = "Total con impuestos";
		public const string ES_PED_TOTAL_SIN_IMPUESTO = "Total sin impuestos";
		public const string ES_PED_TOTAL_A_PAGAR = "Total a pagar sin portes";
		public const string ES_PED_TOTAL_FINAL = "Total a pagar transporte incluido";
		public const string ES_PED_GUARDAR = "Guardar";

		/// <summary>
		/// A full sentence rather than a short label, worded for the message given when an order
		/// has no client yet.
		/// </summary>
		public const string ES_PED_PRIMERO_SELECCIONAR_CLIENTE = "Primero debe seleccionar un cliente al que asociar el pedido.";
		public const string ES_PED_LISTA_PEDIDOS = "Pedidos";
		public const string ES_PED_LISTA_PDF = "Descargar lista";
		/// <summary>
		/// From here to ES_PED_IMPRIMIR_TICKET_REGALO the keys exist only with the ES_ prefix. The
		/// exceptions are the two shipping-label texts, which every region defines.
		/// </summary>
		public const string ES_PED_IMPRIMIR_TICKET = "Imprimir ticket";

		public const string ES_PED_DOCUMENTOS = "Documentos";
		public const string ES_PED_DESCARGAR_FACTURA = "Descargar factura";
		public const string ES_PED_DESCARGAR_FACTURA_SIMPLIFICADA = "Descargar factura simplificada";
		public const string ES_PED_IMPRIMIR_TICKET_REGALO = "Imprimir ticket regalo";
		public const string ES_PED_ETIQUETA_ENVIO = "Generar etiqueta de envío";
		public const string ES_PED_ETIQUETA_ENVIO_CONTRA = "Generar etiqueta de envío Contra Reembolso";

		public const string ES_PED_ANADIR_PRODUCTOS = "Añadir productos";
		public const string ES_PED_ELIMINAR_LINEA = "Eliminar línea";
		public const string ES_PED_CANCELAR_PEDIDO = "Cancelar pedido";
		/// <summary>
		/// The question marks are part of the text, so this label reads as a yes/no prompt.
		/// </summary>
		public const string ES_PED_IVA = "¿IVA?";
		/// <summary>
		/// The only key whose text differs between regions; each of the four languages has its own
		/// wording of it.
		/// </summary>
		public const string ES_PED_CODIGO_BARRAS = "Cargar por codigo de barras";
		/// <summary>
		/// "Uds" with no dot. ES_PRES_CANT below reads "Uds.", so the two are not interchangeable
		/// where exact text matters.
		/// </summary>
		public const string ES_PED_UD = "Uds";
		public const string ES_PED_DESCRIPCION = "Descripción";
		public const string ES_PED_PVP = "PVP";
		public const string ES_PED_PVP_IVA = "PVP IVA";
		public const string ES_PED_DTO = "DTO.";
		public const string ES_PED_TOTAL_IVA = "Total IVA";
		/// <summary>
		/// Same text as ES_PED_NUEVO_PEDIDO. This is the last key shared with the other regions;
		/// everything below exists only with the ES_ prefix.
		/// </summary>
		public const string ES_PED_CREAR_PEDIDO = "Nuevo pedido";

		/// <summary>
		/// Three delivery-note texts: the full note, the one for products already sent, and the one
		/// for products not yet sent.
		/// </summary>
		public const string ES_PED_DESCARGAR_PDF = "Generar Albarán";
		public const string ES_PED_DESCARGAR_PDF_ENVIADO = "Albarán prod. enviados";
		public const string ES_PED_DESCARGAR_PDF_SIN_ENVIAR = "Albarán prod. sin enviar";
		public const string ES_PED_ESTA_SEGURO_ELIMINAR = "¿Seguro que desea eliminar?";
		/// <summary>
		/// The ES_PRES_ keys form a set of column headings (location, units, concept, unit price,
		/// price with tax, total, units not yet sent) placed among the order keys.
		/// </summary>
		public const string ES_PRES_UBICACION = "Ubicación";
		public const string ES_PRES_CANT = "Uds.";
		public const string ES_PRES_CONCEPTO = "Concepto";
		public const string ES_PRES_PVP_UD = "PVPV/UD";
		public const string ES_PRES_UD_IMP = "PVP IMP";
		public const string ES_PRES_TOTAL = "TOTAL";
		/// <summary>
		/// Pairs with ES_PED_DESCARGAR_PDF_SIN_ENVIAR, since both refer to units not yet sent.
		/// </summary>
		public const string ES_PRES_PENDIENTE = "Uds. sin enviar";

		public const string ES_PED_FORMA_DE_PAGO = "Forma de pago";
		public const string ES_PED_EMBALAR_PEDIDO = "Embalar pedido";
		public const string ES_PED_ANADIR_ACTUAL = "Añadir seleccionado";
		public const string ES_PED_TOTAL_PRODUCTOS = "Total productos";
		public const string ES_PED_TOTAL_ENVIO = "Total envío";
		public const string ES_PED_TOTAL_DESCUENTOS = "Total descuentos";
		/// <summary>
		/// Reads "Total sin IVA", while ES_PED_TOTAL_SIN_IMPUESTO above reads "Total sin
		/// impuestos". Likewise ES_PED_TOTAL_IMPUESTOS below reads "Total a pagar", unlike
		/// ES_PED_TOTAL_IMPUESTO.
		/// </summary>
		public const string ES_PED_TOTAL_SIN_IMP = "Total sin IVA";
		public const string ES_PED_TOTAL_IMPUESTOS = "Total a pagar";
		/// <summary>
		/// Amount already paid, grouped with the order total breakdown above it.
		/// </summary>
		public const string ES_PED_TOTAL_PAGADO = "Pagado";

		public const string ES_PED_PAGOS = "Pagos";

		public const string ES_PED_DATOS_ENVIO = "Datos de envío";
		public const string ES_PED_NOTA_CLIENTE = "Nota sobre el cliente";

		/// <summary>
		/// Add, view and delete texts for payments; the three instalment keys further down follow
		/// the same pattern.
		/// </summary>
		public const string ES_PED_NUEVO_PAGO = "Añadir pago";
		public const string ES_PED_VER_PAGO = "Ver pago";
		public const string ES_PED_ELIMINAR_PAGO = "Eliminar pago";
		/// <summary>
		/// Starts the instalment texts. ES_PED_NUEVO_VENCIMIENTO, ES_PED_VER_VENCIMIENTO and
		/// ES_PED_ELIMINAR_VENCIMIENTO mirror the three payment actions above.
		/// </summary>
		public const string ES_PED_VENCIMIENTOS = "Vencimientos";
		public const string ES_PED_MENSAJES = "Mensajes";
		public const string ES_PED_MENSAJE = "Mensaje";
		public const string ES_PED_PAGO = "Pago";
		public const string ES_PED_METODO_PAGO = "Metodo de pago";
		public const string ES_PED_IMPORTE = "Importe";
		public const string ES_PED_ID_TRANSACCION = "Id de transacción";
		public const string ES_PED_NUMERO_TARJETA = "Número de tarjeta";
		/// <summary>
		/// Reads "Tipo de tarjeta", so this text does not follow its key name word for word.
		/// </summary>
		public const string ES_PED_MARCA_TARJETA = "Tipo de tarjeta";
		public const string ES_PED_FECHA_EXPIRACION = "Fecha de expiración";
		public const string ES_PED_TITULAR_TARJETA = "Titular de la tarjeta";
		public const string ES_PED_NUEVO_VENCIMIENTO = "Nuevo vencimiento";
		public const string ES_PED_VER_VENCIMIENTO = "Ver vencimiento";
		public const string ES_PED_ELIMINAR_VENCIMIENTO = "Eliminar vencimiento";
		/// <summary>
		/// Text for marking an instalment as paid, grouped with the due date and note labels that
		/// follow.
		/// </summary>
		public const string ES_PED_MARCAR_PAGO = "Marcar como pagado";
		public const string ES_PED_FECHA_VENCIMIENTO = "Fecha de vencimiento";
		public const string ES_PED_NOTA = "Nota";
		public const string ES_PED_PAGO_POR_VENCIMIENTOS = "Pago por vencimientos";

		/// <summary>
		/// Texts for setting up instalments: the days between them, manual, custom or predefined
		/// setup, and whether the first payment falls today.
		/// </summary>
		public const string ES_PED_DIAS_PAGOS = "Dias entre vencimientos";
		public const string ES_PED_MANUAL = "Creación manual";
		public const string ES_PED_PERSONALIZADOS = "Configuración personalizada";
		public const string ES_PED_PREDEFINIDOS = "Predefinidos";
		public const string ES_PED_CONFIGURACION_PAGOS = "Configuracion de vencimientos";
		public const string ES_PED_PRIMER_PAGO_HOY = "Primer pago hoy";
		/// <summary>
		/// Label for an order line entered by hand. It is a separate key from ES_PED_MANUAL, which
		/// sits among the instalment settings.
		/// </summary>
		public const string ES_PED_LINEA_MANUAL = "Linea manual";
		/// <summary>
		/// Last Spanish key. Like every key from ES_PED_DESCARGAR_PDF onward, it has no counterpart
		/// in the other regions.
		/// </summary>
		public const string ES_PED_PESO = "Peso";
		#endregion

		#region INGLES
		/// <summary>
		/// Uses the Spanish suffixes for the keys it has. Every value except EN_PED_CODIGO_BARRAS
		/// is the same Spanish text, so labels from this region read as in Spanish apart from that
		/// one.
		/// </summary>
		public const string EN_PED_ID = "Id";
		public const string EN_PED_REFERENCIA = "Referencia";
		public const string EN_PED_CLIENTE = "Cliente";
		public const string EN_PED_TOTAL = "Total €";
		public const string EN_PED_ESTADO = "Estado";
		public const string EN_PED_FECHA = "Fecha";
		public const string EN_PED_ESTA_SEGURO_CAMBIAR_ESTADO = "¿Está seguro de asignar el nuevo estado?";
		public const string EN_PED_EDITAR = "Editar pedido";
		public const string EN_PED_NUEVO_PEDIDO = "Nuevo pedido";
		public const string EN_PED_RECARGAR = "Recargar";
		public const string EN_PED_CAMBIAR_ESTADO = "Guardar cambio de estado";

		public const string EN_PED_NUEVO_CLI = "Crear nuevo";
		public const string EN_PED_SELECCIONAR_CLIENTE = "Seleccione un cliente";
		public const string EN_PED_CLIENTE_PESTANA = "Cliente";

		public const string EN_PED_EAN_REF_NOMBRE = "Buscar por Ean13, Upc, referencia o nombre";
		public const string EN_PED_SELECCIONAR_PRODUCTO = "Seleccion de productos";
		public const string EN_PED_CANTIDAD = "Cantidad";
		/// <summary>
		/// Sits in the same block as the search texts, unlike in the Spanish region; order within a
		/// region has no effect on any value.
		/// </summary>
		public const string EN_PED_PRODUCTOS = "Productos";

		public const string EN_PED_ENVIO_PAGO = "Envios y pagos";
		public const string EN_PED_NUEVO_CLIENTE = "Nuevo cliente";
		public const string EN_PED_DIRECCION_ENVIO = "Dirección de envío";
		public const string EN_PED_DIRECCION_FACT = "Dirección de facturación";
		public const string EN_PED_TRANSPORTISTA = "Transportista";
		public const string EN_PED_TRANSP_GRATUITO = "Transporte gratuito";
		public const string EN_PED_TOTAL_IMPUESTO = "Total con impuestos";
		public const string EN_PED_TOTAL_SIN_IMPUESTO = "Total sin impuestos";
		public const string EN_PED_TOTAL_A_PAGAR = "Total a pagar sin portes";
		public const string EN_PED_TOTAL_FINAL = "Total a pagar transporte incluido";
		public const string EN_PED_GUARDAR = "Guardar";

		public const string EN_PED_PRIMERO_SELECCIONAR_CLIENTE = "Primero debe seleccionar un cliente al que asociar el pedido.";
		public const string EN_PED_LISTA_PEDIDOS = "Pedidos";
		public const string EN_PED_LISTA_PDF = "Descargar lista";
		/// <summary>
		/// The ticket, documents and invoice keys found at this point in the Spanish region are not
		/// defined here; only the two shipping-label texts follow the list download.
		/// </summary>
		public const string EN_PED_ETIQUETA_ENVIO = "Generar etiqueta de envío";
		public const string EN_PED_ETIQUETA_ENVIO_CONTRA = "Generar etiqueta de envío Contra Reembolso";

		public const string EN_PED_ANADIR_PRODUCTOS = "Añadir productos";
		public const string EN_PED_ELIMINAR_LINEA = "Eliminar línea";
		public const string EN_PED_CANCELAR_PEDIDO = "Cancelar pedido";
		public const string EN_PED_IVA = "¿IVA?";
		/// <summary>
		/// The one English-worded value in this region.
		/// </summary>
		public const string EN_PED_CODIGO_BARRAS = "Load by Barcode";
		public const string EN_PED_UD = "Uds";
		public const string EN_PED_DESCRIPCION = "Descripción";
		public const string EN_PED_PVP = "PVP";
		public const string EN_PED_PVP_IVA = "PVP IVA";
		public const string EN_PED_DTO = "DTO.";
		public const string EN_PED_TOTAL_IVA = "Total IVA";
		/// <summary>
		/// Ends the region. Keys for delivery notes, payments and instalments exist only in the
		/// Spanish region.
		/// </summary>
		public const string EN_PED_CREAR_PEDIDO = "Nuevo pedido";
		#endregion

		#region PORTUGUES
		/// <summary>
		/// Same key set as the English region, with the same Spanish text except for
		/// PT_PED_CODIGO_BARRAS.
		/// </summary>
		public const string PT_PED_ID = "Id";
		public const string PT_PED_REFERENCIA = "Referencia";
		public const string PT_PED_CLIENTE = "Cliente";
		public const string PT_PED_TOTAL = "Total €";
		public const string PT_PED_ESTADO = "Estado";
		public const string PT_PED_FECHA = "Fecha";
		public const string PT_PED_ESTA_SEGURO_CAMBIAR_ESTADO = "¿Está seguro de asignar el nuevo estado?";
		public const string PT_PED_EDITAR = "Editar pedido";
		public const string PT_PED_NUEVO_PEDIDO = "Nuevo pedido";
		public const string PT_PED_RECARGAR = "Recargar";
		public const string PT_PED_CAMBIAR_ESTADO = "Guardar cambio de estado";

		public const string PT_PED_NUEVO_CLI = "Crear nuevo";
		public const string PT_PED_SELECCIONAR_CLIENTE = "Seleccione un cliente";
		public const string PT_PED_CLIENTE_PESTANA = "Cliente";

		public const string PT_PED_EAN_REF_NOMBRE = "Buscar por Ean13, Upc, referencia o nombre";
		public const string PT_PED_SELECCIONAR_PRODUCTO = "Seleccion de productos";
		public const string PT_PED_CANTIDAD = "Cantidad";
		public const string PT_PED_PRODUCTOS = "Productos";

		public const string PT_PED_ENVIO_PAGO = "Envios y pagos";
		public const string PT_PED_NUEVO_CLIENTE = "Nuevo cliente";
		public const string PT_PED_DIRECCION_ENVIO = "Dirección de envío";
		public const string PT_PED_DIRECCION_FACT = "Dirección de facturación";
		public const string PT_PED_TRANSPORTISTA = "Transportista";
		public const string PT_PED_TRANSP_GRATUITO = "Transporte gratuito";
		public const string PT_PED_TOTAL_IMPUESTO = "Total con impuestos";
		public const string PT_PED_TOTAL_SIN_IMPUESTO = "Total sin impuestos";
		public const string PT_PED_TOTAL_A_PAGAR = "Total a pagar sin portes";
		public const string PT_PED_TOTAL_FINAL = "Total a pagar transporte incluido";
		public const string PT_PED_GUARDAR = "Guardar";

		public const string PT_PED_PRIMERO_SELECCIONAR_CLIENTE = "Primero debe seleccionar un cliente al que asociar el pedido.";
		public const string PT_PED_LISTA_PEDIDOS = "Pedidos";
		public const string PT_PED_LISTA_PDF = "Descargar lista";
		public const string PT_PED_ETIQUETA_ENVIO = "Generar etiqueta de envío";
		public const string PT_PED_ETIQUETA_ENVIO_CONTRA = "Generar etiqueta de envío Contra Reembolso";

		public const string PT_PED_ANADIR_PRODUCTOS = "Añadir productos";
		public const string PT_PED_ELIMINAR_LINEA = "Eliminar línea";
		public const string PT_PED_CANCELAR_PEDIDO = "Cancelar pedido";
		public const string PT_PED_IVA = "¿IVA?";
		/// <summary>
		/// The only value in this region worded in Portuguese.
		/// </summary>
		public const string PT_PED_CODIGO_BARRAS = "Carga via código de barras";
		public const string PT_PED_UD = "Uds";
		public const string PT_PED_DESCRIPCION = "Descripción";
		public const string PT_PED_PVP = "PVP";
		public const string PT_PED_PVP_IVA = "PVP IVA";
		public const string PT_PED_DTO = "DTO.";
		public const string PT_PED_TOTAL_IVA = "Total IVA";
		/// <summary>
		/// Ends the region with the same last key as the English one.
		/// </summary>
		public const string PT_PED_CREAR_PEDIDO = "Nuevo pedido";
		#endregion

		#region FRANCES
		/// <summary>
		/// Same key set as the English and Portuguese regions; only FR_PED_CODIGO_BARRAS has French
		/// wording.
		/// </summary>
		public const string FR_PED_ID = "Id";
		public const string FR_PED_REFERENCIA = "Referencia";
		public const string FR_PED_CLIENTE = "Cliente";
		public const string FR_PED_TOTAL = "Total €";
		public const string FR_PED_ESTADO = "Estado";
		public const string FR_PED_FECHA = "Fecha";
		public const string FR_PED_ESTA_SEGURO_CAMBIAR_ESTADO = "¿Está seguro de asignar el nuevo estado?";
		public const string FR_PED_EDITAR = "Editar pedido";
		public const string FR_PED_NUEVO_PEDIDO = "Nuevo pedido";
		public const string FR_PED_RECARGAR = "Recargar";
		public const string FR_PED_CAMBIAR_ESTADO = "Guardar cambio de estado";
		public const string FR_PED_NUEVO_CLI = "Crear nuevo";
		public const string FR_PED_SELECCIONAR_CLIENTE = "Seleccione un cliente";
		public const string FR_PED_CLIENTE_PESTANA = "Cliente";

		public const string FR_PED_EAN_REF_NOMBRE = "Buscar por Ean13, Upc, referencia o nombre";
		public const string FR_PED_SELECCIONAR_PRODUCTO = "Seleccion de productos";
		public const string FR_PED_CANTIDAD = "Cantidad";
		public const string FR_PED_PRODUCTOS = "Productos";

		public const string FR_PED_ENVIO_PAGO = "Envios y pagos";
		public const string FR_PED_NUEVO_CLIENTE = "Nuevo cliente";
		public const string FR_PED_DIRECCION_ENVIO = "Dirección de envío";
		public const string FR_PED_DIRECCION_FACT = "Dirección de facturación";
		public const string FR_PED_TRANSPORTISTA = "Transportista";
		public const string FR_PED_TRANSP_GRATUITO = "Transporte gratuito";
		public const string FR_PED_TOTAL_IMPUESTO = "Total con impuestos";
		public const string FR_PED_TOTAL_SIN_IMPUESTO = "Total sin impuestos";
		public const string FR_PED_TOTAL_A_PAGAR = "Total a pagar sin portes";
		public const string FR_PED_TOTAL_FINAL = "Total a pagar transporte incluido";
		public const string FR_PED_GUARDAR = "Guardar";

		public const string FR_PED_PRIMERO_SELECCIONAR_CLIENTE = "Primero debe seleccionar un cliente al que asociar el pedido.";
		public const string FR_PED_LISTA_PEDIDOS = "Pedidos";
		public const string FR_PED_LISTA_PDF = "Descargar lista";
		public const string FR_PED_ETIQUETA_ENVIO = "Generar etiqueta de envío";
		public const string FR_PED_ETIQUETA_ENVIO_CONTRA = "Generar etiqueta de envío Contra Reembolso";

		public const string FR_PED_ANADIR_PRODUCTOS = "Añadir productos";
		public const string FR_PED_ELIMINAR_LINEA = "Eliminar línea";
		public const string FR_PED_CANCELAR_PEDIDO = "Cancelar pedido";
		public const string FR_PED_IVA = "¿IVA?";
		/// <summary>
		/// The only French-worded value; every other key in this region repeats the Spanish text.
		/// </summary>
		public const string FR_PED_CODIGO_BARRAS = "Charge via code à barres";
		public const string FR_PED_UD = "Uds";
		public const string FR_PED_DESCRIPCION = "Descripción";
		public const string FR_PED_PVP = "PVP";
		public const string FR_PED_PVP_IVA = "PVP IVA";
		public const string FR_PED_DTO = "DTO.";
		public const string FR_PED_TOTAL_IVA = "Total IVA";
		/// <summary>
		/// Last constant of the class. A key added to another region needs its own FR_ line for the
		/// four key sets to stay the same.
		/// </summary>
		public const string FR_PED_CREAR_PEDIDO = "Nuevo pedido";
		#endregion
	}
}
