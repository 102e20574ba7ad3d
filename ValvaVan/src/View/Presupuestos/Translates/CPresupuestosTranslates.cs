/*
 * Holds the Spanish label and message texts for the budget screens as compile-time string
 * constants in a single "es" region. The texts cover the budget list columns, the customer data
 * tab, product lines and totals, send and save actions, and a few label-printing captions. Unlike
 * the localization texts, there is no other language region here. Every key is a literal with no
 * placeholders.
 */
namespace ValvaVan.View.Presupuestos.Translates
{
    /// <summary>
    /// The constants are compiled into every assembly that references them, so changing a text
    /// requires rebuilding those callers.
    /// </summary>
    public static class CPresupuestosTranslates
    {
        #region es

        #region presupuesto
        public const string ES_PRES_EDITAR_PRESUPUESTO = "Editar presupuesto";
        public const string ES_PRES_NUEVO_PRESUPUESTO = "Nuevo presupuesto";
        public const string ES_PRES_RECARGAR = "Recargar";
        public const string ES_PRES_ELIMINAR_PRESUPUESTO = "Eliminar presupuesto";
        public const string ES_PRES_ID = "Id";
        public const string ES_PRES_ASUNTO = "Asunto";
        /// <summary>
        /// The key prefixes within this region vary (ES_PRES_, ES_PRE_, ES_PED_, ES_CAT_). Look a
        /// key up by its exact name; a prefix search will miss some of them.
        /// </summary>
        public const string ES_PRE_FECHA_VENCIMIENTO = "Fecha de vencimiento";
        /// <summary>
        /// ES_PRES_EMAIL ("Email") and ES_PRES_MAIL ("Mail") further down are distinct texts for
        /// similar captions.
        /// </summary>
        public const string ES_PRES_EMAIL = "Email";
        public const string ES_PRES_NOMBRE = "Nombre";
        public const string ES_PRES_TOTAL = "Total";
        public const string ES_PRES_PRESUPUESTOS = "Presupuestos";

        public const string ES_PRES_CLIENTE_PESTANA = "Cliente";
        public const string ES_PRES_CLIENTE_INEXISTENTE = "Cliente inexistente";
        public const string ES_PRES_DATOS_CLIENTE = "Datos del cliente";
        public const string ES_PRES_MOVIL = "Movil";
        public const string ES_PRES_TELEFONO = "Teléfono";
        public const string ES_PRES_DIRECCION2 = "Dirección (más)";
        public const string ES_PRES_PROVINCIA = "Provincia";
        public const string ES_PRES_PAIS = "País";
        public const string ES_PRES_CP = "Código postal";
        public const string ES_PRES_CIUDAD = "Ciudad";
        public const string ES_PRES_CIF = "CIF";
        public const string ES_PRES_WEB = "WEB";
        public const string ES_PRES_APE = "APE";
        public const string ES_PRES_SIRET = "SIRET";
        public const string ES_PRES_EMPRESA = "Empresa";
        public const string ES_PRES_DIRECCION = "Dirección";
        public const string ES_PRES_APELLIDOS = "Apellidos";
        public const string ES_PRES_MAIL = "Mail";
        public const string ES_PRES_GRUPO_DEFECTO = "Grupo por defecto";
        public const string ES_PRES_VALIDO_HASTA = "Válido hasta";

        public const string ES_PRES_PRODUCTOS = "Productos";
        public const string ES_PRES_DESCUENTO = "Descuento";
        public const string ES_PRES_LINEA_MANUAL = "Linea manual";
        public const string ES_PRES_TOTAL_IMPUESTOS = "Total impuestos";
        public const string ES_PRES_TOTAL_SIN_IMPUESTOS = "Total sin impuestos";
        public const string ES_PRES_ANADIR_PRODUCTOS = "Añadir productos";
        public const string ES_PRES_NOTA_PIE = "Nota pie";
        public const string ES_PRES_NOTA_CABECERA = "Nota cabecera";
        public const string ES_PRES_CANCELAR_PRESUPUESTO = "Cancelar presupuesto";
        public const string ES_PRES_ELIMINAR_LINEA = "Eliminar linea";

        public const string ES_PRES_UD = "Uds";
        /// <summary>
        /// The ES_PED_ keys label the product line columns. ES_PED_TOTAL and ES_PED_TOTAL_IVA
        /// repeat the texts of ES_PRES_TOTAL and ES_PRES_TOTAL_IMPUESTOS as separate constants.
        /// </summary>
        public const string ES_PED_DESCRIPCION = "Descripcion";
        public const string ES_PED_PVP = "PVP";
        public const string ES_PED_PVP_IVA = "PVP impuestos";
        public const string ES_PED_DTO = "DTO";
        public const string ES_PED_TOTAL = "Total";
        public const string ES_PED_TOTAL_IVA = "Total impuestos";

        public const string ES_PRES_ENVIO_PAGO = "Envío y guardado";

        public const string ES_PRES_ENVIAR_CORREO = "Enviar al correo";
        public const string ES_PRES_GUARDAR = "Guardar";
        public const string ES_PRES_PDF = "PDF";
        public const string ES_PRES_TOTAL_A_PAGAR = "Total a pagar";

        public const string ES_PRES_ESTADO = "Estado";
        public const string ES_PRES_NOTA_PRIVADA = "Nota privada";
        public const string ES_PRES_DUPLICAR = "Duplicar";
        public const string ES_PED_IVA = "IVA Incluido";

        /// <summary>
        /// This is a full sentence shown as a message rather than a short caption.
        /// </summary>
        public const string ES_PRES_IMPOSIBLE_CREAR_SIN_CLIENTE_NI_MAIL = "Imposible crear un presupuesto sin un cliente asociado";

        public const string ES_PRES_TRANSF_PED = "Crear pedido";

        public const string ES_PRES_CREAR_PRESUPUESTO = "Crear presupuesto";


        /// <summary>
        /// The ES_CAT_ keys are captions for label printing: units to print, label description and
        /// label price.
        /// </summary>
        public const string ES_CAT_UDS = "Uds a impr";
        public const string ES_CAT_DESCRIPCION = "Descripción en etiqueta";
        public const string ES_CAT_PRECIO_A_MARCAR = "Precio etiqueta";
        #endregion

        #endregion

    }
}
