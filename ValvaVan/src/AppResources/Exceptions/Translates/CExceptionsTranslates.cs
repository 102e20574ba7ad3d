/*
 * Holds the user-facing error messages, one public constant for each message and each language
 * prefix: ES, EN and PT. CTranslateExceptions.messageText builds a field name from the configured
 * language code and a key such as EXCEPTION_ERROR_TIMEOUT, then reads the matching constant by
 * reflection. If no such field exists, it returns an "ERROR en" text instead. Because lookup is by
 * name, callers depend only on the field names, not on their order or grouping. Every key must
 * therefore exist under each language prefix that can be configured.
 */
namespace ValvaVan.AppResources.Exceptions.Translates
{
    /// <summary>
    /// Field names follow the pattern PREFIX_KEY, and messageText joins the two parts with an
    /// underscore at runtime. If either side is renamed, that message falls back to the error text
    /// without any compile-time warning.
    /// </summary>
    public static class CExceptionsTranslates
    {
        /*INICIO CONSTANTES EN ESPAÑOL*/
        public const string ES_EXCEPTION_ERROR_CONEXION = "Error al abrir la conexión con la base de datos, compruebe los datos del servidor y su conexión a internet";
        /// <summary>
        /// The first eight keys, CONEXION through TIMEOUT, cover database, selection, editing,
        /// upload and timeout failures. Each one is repeated with the same suffix in the EN and PT
        /// blocks below.
        /// </summary>
        public const string ES_EXCEPTION_ERROR_COMANDO = "Error en el comando, compruebe los datos del servidor y su conexión a internet";
        public const string ES_EXCEPTION_ERROR_CONSULTA = "Error en la consulta, compruebe la sintaxis y los datos";
        /// <summary>
        /// Keeps a failure when starting a transaction separate from the COMANDO and CONSULTA keys,
        /// so each stage has its own message.
        /// </summary>
        public const string ES_EXCEPTION_ERROR_TRANSACCION = "Error inesperado al iniciar la transacción";
        public const string ES_EXCEPTION_ERROR_SELECCION_VACIA = "Antes de realizar la acción debe seleccionar al menos un elemento";
        public const string ES_EXCEPTION_ERROR_OBJETO_VACIO = "No se ha realizado ningún cambio en la vista de datos o éstos están aún en modo edicción. Asegúrate de haber terminado la edicción antes de lanzar la validación de los cambios.";
        /// <summary>
        /// SUBIDA_FTP reports a failed image upload. TIMEOUT below is a bare label with no retry
        /// advice attached.
        /// </summary>
        public const string ES_EXCEPTION_ERROR_SUBIDA_FTP = "Imposible subir imagen, inténtelo de nuevo";
        public const string ES_EXCEPTION_ERROR_TIMEOUT = "Tiempo excedido";

        /// <summary>
        /// The coupon validation keys start here: twelve suffixes, each beginning with
        /// EXCEPTION_ERROR_CUPON_, in the same order in all three language blocks.
        /// </summary>
        public const string ES_EXCEPTION_ERROR_CUPON_CADUCADO = "El cupón fuera de fecha";
        public const string ES_EXCEPTION_ERROR_CUPON_INEXISTENTE = "El cupón introducido no existe";
        /// <summary>
        /// FUERA_FECHA covers both the expired case and the non-existent case in one message,
        /// alongside the separate CADUCADO and INEXISTENTE keys.
        /// </summary>
        public const string ES_EXCEPTION_ERROR_CUPON_FUERA_FECHA = "Cupón fuera de fecha o inexistente";
        public const string ES_EXCEPTION_ERROR_CUPON_NO_ACTIVO = "El cupón introducido no está activo";
        public const string ES_EXCEPTION_ERROR_CUPON_NO_CLIENTE = "El cliente no puede utilizar este cupón";
        public const string ES_EXCEPTION_ERROR_CUPON_IMPORTE_MINIMO = "El ticket no supera el importe mínimo para este cupón";
        /// <summary>
        /// NO_CANTIDAD means the coupon has no units left, which is distinct from it being expired
        /// or inactive.
        /// </summary>
        public const string ES_EXCEPTION_ERROR_CUPON_NO_CANTIDAD = "Cupón agotado, no hay unidades disponibles";
        /// <summary>
        /// NO_TRANSPORTISTA concerns the order's carrier, while NO_CLIENTE and NO_GRUPO concern the
        /// customer.
        /// </summary>
        public const string ES_EXCEPTION_ERROR_CUPON_NO_TRANSPORTISTA = "Hay una restricción de transportista asociada a este cupón. El pedido incumple esta regla";
        public const string ES_EXCEPTION_ERROR_CUPON_NO_GRUPO = "El cliente no pertenece a un grupo válido para este cupón";
        public const string ES_EXCEPTION_ERROR_CUPON_NO_CUMPLE_RESTRICCIONES = "El ticket no cumple con alguna de las restricciones asociadas al cupón";
        public const string ES_EXCEPTION_ERROR_CUPON_PRODUCTO_NO_ENCONTRADO = "El producto asociado a este cupón regalo no se encuentra en el ticket. Debe añadirlo antes de canjear el cupón";
        /// <summary>
        /// YA_USADO is scoped to the current ticket, unlike NO_CANTIDAD, which concerns the
        /// coupon's overall stock.
        /// </summary>
        public const string ES_EXCEPTION_ERROR_CUPON_YA_USADO = "El cupón ya ha sido usado en este ticket";
        /*FIN CONSTANTES EN ESPAÑOL*/


        /*INICIO CONSTANTES EN INGLES*/
        public const string EN_EXCEPTION_ERROR_CONEXION = "Failed to open the connection to the database, check the server data and internet connection";
        /// <summary>
        /// English block: with strLanguaje set to EN, messageText("EXCEPTION_ERROR_COMANDO") reads
        /// EN_EXCEPTION_ERROR_COMANDO and returns this text.
        /// </summary>
        public const string EN_EXCEPTION_ERROR_COMANDO = "Error in the command, check the server data and internet connection";
        public const string EN_EXCEPTION_ERROR_CONSULTA = "Query Failed, check the syntax and data";
        public const string EN_EXCEPTION_ERROR_TRANSACCION = "Unexpected error starting transaction";
        public const string EN_EXCEPTION_ERROR_SELECCION_VACIA = "Before the action you must select at least one item";
        public const string EN_EXCEPTION_ERROR_OBJETO_VACIO = "Empty object";
        public const string EN_EXCEPTION_ERROR_SUBIDA_FTP = "Impossible to upload picture, try again";
        public const string EN_EXCEPTION_ERROR_TIMEOUT = "Time excedeed";

        /// <summary>
        /// The English coupon keys keep the Spanish suffixes, so a caller passes the same key
        /// whichever language is configured.
        /// </summary>
        public const string EN_EXCEPTION_ERROR_CUPON_CADUCADO = "Voucher out of date";
        public const string EN_EXCEPTION_ERROR_CUPON_INEXISTENTE = "Voucher inexistent";
        public const string EN_EXCEPTION_ERROR_CUPON_FUERA_FECHA = "Voucher out of date or inexistent";
        public const string EN_EXCEPTION_ERROR_CUPON_NO_ACTIVO = "The voucher entered is not active";
        public const string EN_EXCEPTION_ERROR_CUPON_NO_CLIENTE = "The client can not use this voucher";
        /// <summary>
        /// Example: the key EXCEPTION_ERROR_CUPON_IMPORTE_MINIMO resolves here under EN, and to the
        /// ES or PT twin when those prefixes are configured.
        /// </summary>
        public const string EN_EXCEPTION_ERROR_CUPON_IMPORTE_MINIMO = "The ticket does not exceed the minimum amount for this voucher";
        public const string EN_EXCEPTION_ERROR_CUPON_NO_CANTIDAD = "Voucher exhausted, no items available";
        public const string EN_EXCEPTION_ERROR_CUPON_NO_TRANSPORTISTA = "There is a carrier restriction associated with this voucher. The order violates this rule";
        public const string EN_EXCEPTION_ERROR_CUPON_NO_GRUPO = "The client does not belong to a valid group for this voucher";
        public const string EN_EXCEPTION_ERROR_CUPON_NO_CUMPLE_RESTRICCIONES = "The ticket does not meet any of the restrictions associated with coupon";
        public const string EN_EXCEPTION_ERROR_CUPON_PRODUCTO_NO_ENCONTRADO = "The product is associated with this gift voucher is not on the ticket. You must add before redeem the coupon";
        public const string EN_EXCEPTION_ERROR_CUPON_YA_USADO = "The voucher has already been used in this ticket";

        /*FIN CONSTANTES EN INGLES*/

        /*INICIO CONSTANTES EN PORTUGUES*/
        public const string PT_EXCEPTION_ERROR_CONEXION = "Falha ao abrir a conexão com o banco de dados, verifique os dados do servidor e ligação à Internet";
        /// <summary>
        /// The Portuguese block is chosen when strLanguaje is PT. It holds the same 20 keys as the
        /// Spanish and English blocks, so any of these keys resolves in all three languages.
        /// </summary>
        public const string PT_EXCEPTION_ERROR_COMANDO = "Erro no comando, verifique os dados do servidor e ligação à Internet";
        public const string PT_EXCEPTION_ERROR_CONSULTA = "Falha na consulta, verificar a sintaxe e os dados";
        public const string PT_EXCEPTION_ERROR_TRANSACCION = "Transação partida. Erro inesperado";
        public const string PT_EXCEPTION_ERROR_SELECCION_VACIA = "Antes da ação deve selecionar pelo menos um item";
        public const string PT_EXCEPTION_ERROR_OBJETO_VACIO = "O objeto está vazio";
        public const string PT_EXCEPTION_ERROR_SUBIDA_FTP = "Impossível fazer o upload da imagem, por favor tente novamente";
        public const string PT_EXCEPTION_ERROR_TIMEOUT = "Tempo Esgotado";

        /// <summary>
        /// Portuguese coupon texts, using the same twelve suffixes in the same order as the other
        /// two blocks.
        /// </summary>
        public const string PT_EXCEPTION_ERROR_CUPON_CADUCADO = "Vale desatualizado";
        public const string PT_EXCEPTION_ERROR_CUPON_INEXISTENTE = "vale inexistente";
        public const string PT_EXCEPTION_ERROR_CUPON_FUERA_FECHA = "vale desatualizado ou inexistente";
        public const string PT_EXCEPTION_ERROR_CUPON_NO_ACTIVO = "O vale entrou não está ativo";
        public const string PT_EXCEPTION_ERROR_CUPON_NO_CLIENTE = "O cliente não pode usar este vale";
        public const string PT_EXCEPTION_ERROR_CUPON_IMPORTE_MINIMO = "O bilhete não excede o montante mínimo para este vale";
        public const string PT_EXCEPTION_ERROR_CUPON_NO_CANTIDAD = "Cupom agotado. Não há itens disponíveis";
        public const string PT_EXCEPTION_ERROR_CUPON_NO_TRANSPORTISTA = "Existe uma restrição de transportador associado com este cupão. A ordem viola esta regra";
        public const string PT_EXCEPTION_ERROR_CUPON_NO_GRUPO = "O cliente não pertence a um grupo válido para este vale";
        public const string PT_EXCEPTION_ERROR_CUPON_NO_CUMPLE_RESTRICCIONES = "O bilhete não atender a qualquer das restrições associadas ao valen";
        public const string PT_EXCEPTION_ERROR_CUPON_PRODUCTO_NO_ENCONTRADO = "O produto está associado não está no bilhete. Você deve adicionar antes de resgatar o cupom";
        /// <summary>
        /// This is the last key of the Portuguese block. A key added to one language block needs a
        /// twin in the other two, or that language returns the fallback text.
        /// </summary>
        public const string PT_EXCEPTION_ERROR_CUPON_YA_USADO = "O vale já foi usado neste bilhete";
    }
        /*FIN CONSTANTES EN PORTUGUES*/
}
