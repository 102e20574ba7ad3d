
/*
 * Holds fixed display strings for a tab that lists and edits sellers, their address data and their
 * links to clients, as compile-time string constants in a static class with no methods or state.
 * The names fall into four parallel groups under the prefixes ES_, EN_, PT_ and FR_. Each group
 * has 32 entries sharing the same VEN_ suffixes in the same order, and all four groups hold
 * identical values. Const values are copied into referencing code when it compiles, so a change
 * reaches only code rebuilt afterwards.
 */
namespace ValvaVan.View.Vendedores.Translates {
    /// <summary>
    /// Este fichero contiene las variables traducidas para el CTab 
    /// CVendedoresTranslates CVendedoresTranslates
    /// </summary>
    public static class CVendedoresTranslates {
        #region Tipos de traducciones
        /// <summary>
        /// First group, ES_VEN_. Its 32 suffixes are the template for the other three groups. Any
        /// new, renamed or removed key has to be mirrored in EN_, PT_ and FR_ so that references
        /// which only swap the prefix keep compiling.
        /// </summary>
        public const string ES_VEN_EDITAR_VENDEDOR = "Editar vendedor";
        /// <summary>
        /// NUEVO_VENDEDOR and CREAR_VENDEDOR, at the end of this group, both hold "Nuevo vendedor".
        /// They are independent constants, so rewording one does not reword the other.
        /// </summary>
        public const string ES_VEN_NUEVO_VENDEDOR = "Nuevo vendedor";
        public const string ES_VEN_RECARGAR = "Recargar";
        public const string ES_VEN_ELIMINAR_VENDEDOR = "Eliminar vendedor";
        public const string ES_VEN_LISTA_VENDEDORES = "Vendedores";
        public const string ES_VEN_ID = "Id";
        public const string ES_VEN_NOMBRE = "Nombre";
        public const string ES_VEN_APELLIDOS = "Apellidos";
        public const string ES_VEN_MAIL = "Mail";
        /// <summary>
        /// The value of COMISION adds the word "pendiente", so its text is longer than the key
        /// suggests, and a label using it shows both words.
        /// </summary>
        public const string ES_VEN_COMISION = "Comisión pendiente";
        /// <summary>
        /// CUSTOMERS holds "Clientes". CLIENTES_ASOCIADOS, NOMBRE_CLIENTE and ID_CLIENTE below are
        /// separate keys with longer texts, so the right key must be chosen because the wording
        /// differs.
        /// </summary>
        public const string ES_VEN_CUSTOMERS = "Clientes";
        public const string ES_VEN_DATOS = "Datos";
        /// <summary>
        /// GUARDAR here and the GUARDAR constants in CTransporteTranslates hold the same word, but
        /// they are separate members of separate classes. Editing one class leaves the labels that
        /// use the other unchanged.
        /// </summary>
        public const string ES_VEN_GUARDAR = "Guardar";
        public const string ES_VEN_TELEFONO = "Teléfono";
        /// <summary>
        /// DIRECCION2 and DIRECCION further down are distinct keys. DIRECCION2 carries "(más)" in
        /// its text, so the two address labels can be told apart on screen.
        /// </summary>
        public const string ES_VEN_DIRECCION2 = "Dirección (más)";
        public const string ES_VEN_PROVINCIA = "Provincia";
        public const string ES_VEN_PAIS = "País";
        public const string ES_VEN_CP = "Código postal";
        public const string ES_VEN_CIUDAD = "Ciudad";
        public const string ES_VEN_CIF = "CIF";
        public const string ES_VEN_DIRECCION = "Dirección";
        public const string ES_VEN_CLIENTES_ASOCIADOS = "Clientes asociados";
        public const string ES_VEN_ASOCIAR_CLIENTE = "Asociar cliente";
        public const string ES_VEN_ELIMINAR_CLIENTE = "Eliminar cliente";
        public const string ES_VEN_ID_CLIENTE = "Id cliente";
        public const string ES_VEN_VENDEDORES_ASOCIADOS = "Vendedores asociados";
        public const string ES_VEN_ASOCIAR_VENDEDOR = "Asociar vendedor";
        public const string ES_VEN_ID_VENDEDOR = "Id vendedor";
        public const string ES_VEN_NOMBRE_CLIENTE = "Nombre del cliente";
        /// <summary>
        /// IMPUESTOS_INCLUIDOS holds the abbreviated "Impuestos inc." with a trailing period, and
        /// that short form is exactly what appears wherever this key is used.
        /// </summary>
        public const string ES_VEN_IMPUESTOS_INCLUIDOS = "Impuestos inc.";
        public const string ES_VEN_DATOS_VENDEDOR = "Datos del vendedor";
        public const string ES_VEN_CREAR_VENDEDOR = "Nuevo vendedor";

        /// <summary>
        /// The EN_VEN_ group repeats ES_VEN_ suffix for suffix, with the same string in each entry.
        /// Using this prefix yields the same displayed text as ES_.
        /// </summary>
        public const string EN_VEN_EDITAR_VENDEDOR = "Editar vendedor";
        public const string EN_VEN_NUEVO_VENDEDOR = "Nuevo vendedor";
        public const string EN_VEN_RECARGAR = "Recargar";
        public const string EN_VEN_ELIMINAR_VENDEDOR = "Eliminar vendedor";
        public const string EN_VEN_LISTA_VENDEDORES = "Vendedores";
        public const string EN_VEN_ID = "Id";
        public const string EN_VEN_NOMBRE = "Nombre";
        public const string EN_VEN_APELLIDOS = "Apellidos";
        public const string EN_VEN_MAIL = "Mail";
        public const string EN_VEN_COMISION = "Comisión pendiente";
        public const string EN_VEN_CUSTOMERS = "Clientes";
        public const string EN_VEN_DATOS = "Datos";
        public const string EN_VEN_GUARDAR = "Guardar";
        public const string EN_VEN_TELEFONO = "Teléfono";
        public const string EN_VEN_DIRECCION2 = "Dirección (más)";
        public const string EN_VEN_PROVINCIA = "Provincia";
        public const string EN_VEN_PAIS = "País";
        public const string EN_VEN_CP = "Código postal";
        public const string EN_VEN_CIUDAD = "Ciudad";
        public const string EN_VEN_CIF = "CIF";
        public const string EN_VEN_DIRECCION = "Dirección";
        public const string EN_VEN_CLIENTES_ASOCIADOS = "Clientes asociados";
        public const string EN_VEN_ASOCIAR_CLIENTE = "Asociar cliente";
        public const string EN_VEN_ELIMINAR_CLIENTE = "Eliminar cliente";
        public const string EN_VEN_ID_CLIENTE = "Id cliente";
        public const string EN_VEN_VENDEDORES_ASOCIADOS = "Vendedores asociados";
        public const string EN_VEN_ASOCIAR_VENDEDOR = "Asociar vendedor";
        public const string EN_VEN_ID_VENDEDOR = "Id vendedor";
        public const string EN_VEN_NOMBRE_CLIENTE = "Nombre del cliente";
        public const string EN_VEN_IMPUESTOS_INCLUIDOS = "Impuestos inc.";
        public const string EN_VEN_DATOS_VENDEDOR = "Datos del vendedor";
        public const string EN_VEN_CREAR_VENDEDOR = "Nuevo vendedor";

        /// <summary>
        /// PT_VEN_ matches ES_VEN_ in names, order and values, with one entry for each of the 32
        /// keys.
        /// </summary>
        public const string PT_VEN_EDITAR_VENDEDOR = "Editar vendedor";
        public const string PT_VEN_NUEVO_VENDEDOR = "Nuevo vendedor";
        public const string PT_VEN_RECARGAR = "Recargar";
        public const string PT_VEN_ELIMINAR_VENDEDOR = "Eliminar vendedor";
        public const string PT_VEN_LISTA_VENDEDORES = "Vendedores";
        public const string PT_VEN_ID = "Id";
        public const string PT_VEN_NOMBRE = "Nombre";
        public const string PT_VEN_APELLIDOS = "Apellidos";
        public const string PT_VEN_MAIL = "Mail";
        public const string PT_VEN_COMISION = "Comisión pendiente";
        public const string PT_VEN_CUSTOMERS = "Clientes";
        public const string PT_VEN_DATOS = "Datos";
        public const string PT_VEN_GUARDAR = "Guardar";
        public const string PT_VEN_TELEFONO = "Teléfono";
        public const string PT_VEN_DIRECCION2 = "Dirección (más)";
        public const string PT_VEN_PROVINCIA = "Provincia";
        public const string PT_VEN_PAIS = "País";
        public const string PT_VEN_CP = "Código postal";
        public const string PT_VEN_CIUDAD = "Ciudad";
        public const string PT_VEN_CIF = "CIF";
        public const string PT_VEN_DIRECCION = "Dirección";
        public const string PT_VEN_CLIENTES_ASOCIADOS = "Clientes asociados";
        public const string PT_VEN_ASOCIAR_CLIENTE = "Asociar cliente";
        public const string PT_VEN_ELIMINAR_CLIENTE = "Eliminar cliente";
        public const string PT_VEN_ID_CLIENTE = "Id cliente";
        public const string PT_VEN_VENDEDORES_ASOCIADOS = "Vendedores asociados";
        public const string PT_VEN_ASOCIAR_VENDEDOR = "Asociar vendedor";
        public const string PT_VEN_ID_VENDEDOR = "Id vendedor";
        public const string PT_VEN_NOMBRE_CLIENTE = "Nombre del cliente";
        public const string PT_VEN_IMPUESTOS_INCLUIDOS = "Impuestos inc.";
        public const string PT_VEN_DATOS_VENDEDOR = "Datos del vendedor";
        public const string PT_VEN_CREAR_VENDEDOR = "Nuevo vendedor";

        /// <summary>
        /// FR_VEN_ is the last group and again matches ES_VEN_ entry by entry. A key that exists in
        /// the other three groups but is missing here would make an FR_-prefixed reference fail to
        /// compile.
        /// </summary>
        public const string FR_VEN_EDITAR_VENDEDOR = "Editar vendedor";
        public const string FR_VEN_NUEVO_VENDEDOR = "Nuevo vendedor";
        public const string FR_VEN_RECARGAR = "Recargar";
        public const string FR_VEN_ELIMINAR_VENDEDOR = "Eliminar vendedor";
        public const string FR_VEN_LISTA_VENDEDORES = "Vendedores";
        public const string FR_VEN_ID = "Id";
        public const string FR_VEN_NOMBRE = "Nombre";
        public const string FR_VEN_APELLIDOS = "Apellidos";
        public const string FR_VEN_MAIL = "Mail";
        public const string FR_VEN_COMISION = "Comisión pendiente";
        public const string FR_VEN_CUSTOMERS = "Clientes";
        public const string FR_VEN_DATOS = "Datos";
        public const string FR_VEN_GUARDAR = "Guardar";
        public const string FR_VEN_TELEFONO = "Teléfono";
        public const string FR_VEN_DIRECCION2 = "Dirección (más)";
        public const string FR_VEN_PROVINCIA = "Provincia";
        public const string FR_VEN_PAIS = "País";
        public const string FR_VEN_CP = "Código postal";
        public const string FR_VEN_CIUDAD = "Ciudad";
        public const string FR_VEN_CIF = "CIF";
        public const string FR_VEN_DIRECCION = "Dirección";
        public const string FR_VEN_CLIENTES_ASOCIADOS = "Clientes asociados";
        public const string FR_VEN_ASOCIAR_CLIENTE = "Asociar cliente";
        public const string FR_VEN_ELIMINAR_CLIENTE = "Eliminar cliente";
        public const string FR_VEN_ID_CLIENTE = "Id cliente";
        public const string FR_VEN_VENDEDORES_ASOCIADOS = "Vendedores asociados";
        public const string FR_VEN_ASOCIAR_VENDEDOR = "Asociar vendedor";
        public const string FR_VEN_ID_VENDEDOR = "Id vendedor";
        public const string FR_VEN_NOMBRE_CLIENTE = "Nombre del cliente";
        public const string FR_VEN_IMPUESTOS_INCLUIDOS = "Impuestos inc.";
        public const string FR_VEN_DATOS_VENDEDOR = "Datos del vendedor";
        /// <summary>
        /// CREAR_VENDEDOR ends every group, and in each one it holds the same text as
        /// NUEVO_VENDEDOR. Both keys therefore show identical labels under every prefix.
        /// </summary>
        public const string FR_VEN_CREAR_VENDEDOR = "Nuevo vendedor";
        #endregion
    }

}
