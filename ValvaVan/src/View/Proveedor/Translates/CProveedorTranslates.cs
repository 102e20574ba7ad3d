/*
 * Holds fixed caption strings for the supplier and manufacturer screens, in four groups named by a
 * two-letter prefix (ES_, EN_, PT_, FR_) followed by PRO_ and a key. Nothing here runs: the class
 * has no methods, no state and no lookup by language, so a caller reaches a caption only by naming
 * its constant. The key suffixes line up across the groups, so switching language means
 * referencing the same suffix under another prefix. As written, every group holds the same Spanish
 * wording, so the prefix chosen does not change the text a caller gets.
 */
namespace ValvaVan.View.Proveedor.Translates
{
    /// <summary>
    /// Static and made only of const fields, so it cannot be instantiated and each value is fixed
    /// at compile time; C# copies a public const's value into every assembly that references it, so
    /// a changed caption reaches other assemblies only after they are rebuilt.
    /// </summary>
    public static class CProveedorTranslates
    {
        /// <summary>
        /// Suffixes from CREAR_FABRICANTE to ESTA_SEGURO_ELIMINAR appear in the same order in every
        /// group, so a caption added here needs the same suffix added under EN_, PT_ and FR_ to
        /// keep the groups aligned.
        /// </summary>
        public const string ES_PRO_CREAR_FABRICANTE = "Nuevo fabricante";
        public const string ES_PRO_CREAR_PROVEEDOR = "Nuevo proveedor";
        public const string ES_PRO_FABRICANTES = "Fabricantes";
        public const string ES_PRO_PROVEEDORES = "Proveedores";
        public const string ES_PRO_ACTIVO = "Activo";
        public const string ES_PRO_LOGO = "Logotipo";
        public const string ES_PRO_NOMBRE = "Nombre";
        /// <summary>
        /// The one caption that is not a Spanish word; it reads "ID" in every group.
        /// </summary>
        public const string ES_PRO_ID = "ID";
        public const string ES_PRO_RECARGAR = "Recargar";
        /// <summary>
        /// A separate key from CREAR_PROVEEDOR with different wording ("Añadir" against "Nuevo"),
        /// so the two captions can be edited independently even though both refer to a supplier.
        /// </summary>
        public const string ES_PRO_NUEVO_PRO = "Añadir proveedor";
        public const string ES_PRO_EDICION_AVANZADA = "Editar";
        /// <summary>
        /// Plural wording ("seleccionados"), matching an action over several chosen rows; its
        /// confirmation question is ESTA_SEGURO_ELIMINAR at the end of the group.
        /// </summary>
        public const string ES_PRO_ELIMINAR = "Eliminar seleccionados";
        public const string ES_PRO_VALIDAR_INLINE = "Validar cambios";
        public const string ES_PRO_RECARGAR_IMAGEN = "Recargar imagenes";
        /// <summary>
        /// NOMBRE_PROVEEDOR and NOMBRE_FABRICANTE further down are the entity-specific name
        /// captions, kept apart from the plain NOMBRE key above.
        /// </summary>
        public const string ES_PRO_NOMBRE_PROVEEDOR = "Nombre proveedor";
        public const string ES_PRO_TELEFONO = "Teléfono";
        public const string ES_PRO_DESCRIPCION = "Descripción";
        public const string ES_PRO_DIRECCION = "Dirección";
        public const string ES_PRO_CP = "Código postal";
        public const string ES_PRO_CIUDAD = "Ciudad";
        public const string ES_PRO_PAIS = "Pais";
        public const string ES_PRO_PROVINCIA = "Provincia";
        /// <summary>
        /// The three META keys are separate captions for title, description and tags, each with its
        /// own accented spelling.
        /// </summary>
        public const string ES_PRO_METATITULO = "Metatítulo";
        public const string ES_PRO_METADESCRIPCION = "Metadescripción";
        public const string ES_PRO_METAETIQUETAS = "Metaetiquetas";
        public const string ES_PRO_SELECCIONAR_IMAGEN = "Seleccionar imagenes";
        public const string ES_PRO_GUARDAR = "Guardar";
        public const string ES_PRO_NOMBRE_FABRICANTE = "Nombre fabricante";
        public const string ES_PRO_MULTITIENDA = "Multitienda";
        public const string ES_PRO_IMAGEN = "Imagen";
        public const string ES_PRO_DESCRIPCION_CORTA = "Descripción corta";
        /// <summary>
        /// The three ESTA_SEGURO_ strings are complete questions that already carry the Spanish
        /// opening ¿ and closing ?, and they differ only in naming manufacturer data, supplier data
        /// or a deletion.
        /// </summary>
        public const string ES_PRO_ESTA_SEGURO_ACTUALIZAR_FABRICANTE = "¿Está seguro que desea actualizar los datos de fabricante?";
        public const string ES_PRO_ESTA_SEGURO_ACTUALIZAR_PROVEEDOR = "¿Está seguro que desea actualizar los datos de proveedor?";
        public const string ES_PRO_ESTA_SEGURO_ELIMINAR = "¿Está seguro que desea eliminar?";

        /// <summary>
        /// Declared only in the ES_ group: no other group in this class has a TIEMPO_TRANSITO key,
        /// so a reference to EN_PRO_TIEMPO_TRANSITO, PT_PRO_TIEMPO_TRANSITO or
        /// FR_PRO_TIEMPO_TRANSITO would not compile.
        /// </summary>
        public const string ES_PRO_TIEMPO_TRANSITO = "Tiempo de transito";

        /// <summary>
        /// EN_ group: same suffixes and order as the ES_ group and, as written, the same Spanish
        /// strings character for character, so choosing this prefix leaves the displayed text
        /// unchanged.
        /// </summary>
        public const string EN_PRO_CREAR_FABRICANTE = "Nuevo fabricante";
        public const string EN_PRO_CREAR_PROVEEDOR = "Nuevo proveedor";
        public const string EN_PRO_FABRICANTES = "Fabricantes";
        public const string EN_PRO_PROVEEDORES = "Proveedores";
        public const string EN_PRO_ACTIVO = "Activo";
        public const string EN_PRO_LOGO = "Logotipo";
        public const string EN_PRO_NOMBRE = "Nombre";
        public const string EN_PRO_ID = "ID";
        public const string EN_PRO_RECARGAR = "Recargar";
        public const string EN_PRO_NUEVO_PRO = "Añadir proveedor";
        public const string EN_PRO_EDICION_AVANZADA = "Editar";
        public const string EN_PRO_ELIMINAR = "Eliminar seleccionados";
        public const string EN_PRO_VALIDAR_INLINE = "Validar cambios";
        public const string EN_PRO_RECARGAR_IMAGEN = "Recargar imagenes";
        public const string EN_PRO_NOMBRE_PROVEEDOR = "Nombre proveedor";
        public const string EN_PRO_TELEFONO = "Teléfono";
        public const string EN_PRO_DESCRIPCION = "Descripción";
        public const string EN_PRO_DIRECCION = "Dirección";
        public const string EN_PRO_CP = "Código postal";
        public const string EN_PRO_CIUDAD = "Ciudad";
        public const string EN_PRO_PAIS = "Pais";
        public const string EN_PRO_PROVINCIA = "Provincia";
        public const string EN_PRO_METATITULO = "Metatítulo";
        public const string EN_PRO_METADESCRIPCION = "Metadescripción";
        public const string EN_PRO_METAETIQUETAS = "Metaetiquetas";
        public const string EN_PRO_SELECCIONAR_IMAGEN = "Seleccionar imagenes";
        public const string EN_PRO_GUARDAR = "Guardar";
        public const string EN_PRO_NOMBRE_FABRICANTE = "Nombre fabricante";
        public const string EN_PRO_MULTITIENDA = "Multitienda";
        public const string EN_PRO_IMAGEN = "Imagen";
        public const string EN_PRO_DESCRIPCION_CORTA = "Descripción corta";
        /// <summary>
        /// Same question text as the ES_ version, opening ¿ included.
        /// </summary>
        public const string EN_PRO_ESTA_SEGURO_ACTUALIZAR_FABRICANTE = "¿Está seguro que desea actualizar los datos de fabricante?";
        public const string EN_PRO_ESTA_SEGURO_ACTUALIZAR_PROVEEDOR = "¿Está seguro que desea actualizar los datos de proveedor?";
        public const string EN_PRO_ESTA_SEGURO_ELIMINAR = "¿Está seguro que desea eliminar?";

        /// <summary>
        /// PT_ group: mirrors the ES_ suffixes from CREAR_FABRICANTE through ESTA_SEGURO_ELIMINAR
        /// with identical strings; each constant is independent, so editing one group leaves the
        /// others as they are.
        /// </summary>
        public const string PT_PRO_CREAR_FABRICANTE = "Nuevo fabricante";
        public const string PT_PRO_CREAR_PROVEEDOR = "Nuevo proveedor";
        public const string PT_PRO_FABRICANTES = "Fabricantes";
        public const string PT_PRO_PROVEEDORES = "Proveedores";
        public const string PT_PRO_ACTIVO = "Activo";
        public const string PT_PRO_LOGO = "Logotipo";
        public const string PT_PRO_NOMBRE = "Nombre";
        public const string PT_PRO_ID = "ID";
        public const string PT_PRO_RECARGAR = "Recargar";
        public const string PT_PRO_NUEVO_PRO = "Añadir proveedor";
        public const string PT_PRO_EDICION_AVANZADA = "Editar";
        public const string PT_PRO_ELIMINAR = "Eliminar seleccionados";
        public const string PT_PRO_VALIDAR_INLINE = "Validar cambios";
        public const string PT_PRO_RECARGAR_IMAGEN = "Recargar imagenes";
        public const string PT_PRO_NOMBRE_PROVEEDOR = "Nombre proveedor";
        public const string PT_PRO_TELEFONO = "Teléfono";
        public const string PT_PRO_DESCRIPCION = "Descripción";
        public const string PT_PRO_DIRECCION = "Dirección";
        public const string PT_PRO_CP = "Código postal";
        public const string PT_PRO_CIUDAD = "Ciudad";
        public const string PT_PRO_PAIS = "Pais";
        public const string PT_PRO_PROVINCIA = "Provincia";
        public const string PT_PRO_METATITULO = "Metatítulo";
        public const string PT_PRO_METADESCRIPCION = "Metadescripción";
        public const string PT_PRO_METAETIQUETAS = "Metaetiquetas";
        public const string PT_PRO_SELECCIONAR_IMAGEN = "Seleccionar imagenes";
        public const string PT_PRO_GUARDAR = "Guardar";
        public const string PT_PRO_NOMBRE_FABRICANTE = "Nombre fabricante";
        public const string PT_PRO_MULTITIENDA = "Multitienda";
        public const string PT_PRO_IMAGEN = "Imagen";
        public const string PT_PRO_DESCRIPCION_CORTA = "Descripción corta";
        public const string PT_PRO_ESTA_SEGURO_ACTUALIZAR_FABRICANTE = "¿Está seguro que desea actualizar los datos de fabricante?";
        public const string PT_PRO_ESTA_SEGURO_ACTUALIZAR_PROVEEDOR = "¿Está seguro que desea actualizar los datos de proveedor?";
        public const string PT_PRO_ESTA_SEGURO_ELIMINAR = "¿Está seguro que desea eliminar?";

        /// <summary>
        /// FR_ group, the last in the class: the same suffixes and the same Spanish strings as the
        /// ES_ group, ending at ESTA_SEGURO_ELIMINAR.
        /// </summary>
        public const string FR_PRO_CREAR_FABRICANTE = "Nuevo fabricante";
        public const string FR_PRO_CREAR_PROVEEDOR = "Nuevo proveedor";
        public const string FR_PRO_FABRICANTES = "Fabricantes";
        public const string FR_PRO_PROVEEDORES = "Proveedores";
        public const string FR_PRO_ACTIVO = "Activo";
        public const string FR_PRO_LOGO = "Logotipo";
        public const string FR_PRO_NOMBRE = "Nombre";
        public const string FR_PRO_ID = "ID";
        public const string FR_PRO_RECARGAR = "Recargar";
        public const string FR_PRO_NUEVO_PRO = "Añadir proveedor";
        public const string FR_PRO_EDICION_AVANZADA = "Editar";
        public const string FR_PRO_ELIMINAR = "Eliminar seleccionados";
        public const string FR_PRO_VALIDAR_INLINE = "Validar cambios";
        public const string FR_PRO_RECARGAR_IMAGEN = "Recargar imagenes";
        public const string FR_PRO_NOMBRE_PROVEEDOR = "Nombre proveedor";
        public const string FR_PRO_TELEFONO = "Teléfono";
        public const string FR_PRO_DESCRIPCION = "Descripción";
        public const string FR_PRO_DIRECCION = "Dirección";
        public const string FR_PRO_CP = "Código postal";
        public const string FR_PRO_CIUDAD = "Ciudad";
        public const string FR_PRO_PAIS = "Pais";
        public const string FR_PRO_PROVINCIA = "Provincia";
        public const string FR_PRO_METATITULO = "Metatítulo";
        public const string FR_PRO_METADESCRIPCION = "Metadescripción";
        public const string FR_PRO_METAETIQUETAS = "Metaetiquetas";
        public const string FR_PRO_SELECCIONAR_IMAGEN = "Seleccionar imagenes";
        public const string FR_PRO_GUARDAR = "Guardar";
        public const string FR_PRO_NOMBRE_FABRICANTE = "Nombre fabricante";
        public const string FR_PRO_MULTITIENDA = "Multitienda";
        public const string FR_PRO_IMAGEN = "Imagen";
        public const string FR_PRO_DESCRIPCION_CORTA = "Descripción corta";
        public const string FR_PRO_ESTA_SEGURO_ACTUALIZAR_FABRICANTE = "¿Está seguro que desea actualizar los datos de fabricante?";
        public const string FR_PRO_ESTA_SEGURO_ACTUALIZAR_PROVEEDOR = "¿Está seguro que desea actualizar los datos de proveedor?";
        public const string FR_PRO_ESTA_SEGURO_ELIMINAR = "¿Está seguro que desea eliminar?";
    }
}
