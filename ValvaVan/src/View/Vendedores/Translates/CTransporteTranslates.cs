/*
 * Holds fixed display strings for a carrier screen as compile-time string constants in a static
 * class that has no methods and no state. The constants form four parallel groups under the
 * prefixes ES_, EN_, PT_ and FR_. Each group has 32 names that share the same TRA_ suffixes in the
 * same order, so a caller can reach one label under any prefix by changing only the prefix.
 * Because they are const, each value is copied into referencing code when that code compiles, so
 * an edited string shows up only in code rebuilt against this class.
 */
namespace ValvaVan.View.Vendedores.Translates {
    /// <summary>
    /// Este fichero contiene las variables traducidas para el CTab 
    /// CTransporteTranslates CTransporteTranslates
    /// </summary>
    public static class CTransporteTranslates {
        #region Transportistas
        #region Tipos de traducciones
        /// <summary>
        /// First group, ES_TRA_. Every other group repeats these 32 suffixes. A label added,
        /// renamed or removed here needs the same change in the EN_, PT_ and FR_ groups, or any
        /// reference that only swaps the prefix will fail to compile.
        /// </summary>
        public const string ES_TRA_GUARDAR = "Guardar";
        /// <summary>
        /// Several values carry accented letters, ñ and inverted question marks, as this line does
        /// with ñ and ó. The file must stay in an encoding that keeps these characters, or the
        /// labels will show garbled text.
        /// </summary>
        public const string ES_TRA_COSTES_MANIP = "Costes de manipulación";
        public const string ES_TRA_TIEMPO_TRANSITO = "Tiempo de transito";
        public const string ES_TRA_PESO = "Peso";
        public const string ES_TRA_PROFUNDIDAD = "Profundidad";
        public const string ES_TRA_ANCHURA = "Anchura";
        public const string ES_TRA_ALTURA = "Altura";
        public const string ES_TRA_RANGOS = "Rangos";
        public const string ES_TRA_RANGO_PESO = "Rango de peso";
        public const string ES_TRA_RANGO_PRECIO = "Rango de precio";
        public const string ES_TRA_ANADIR = "Añadir rango";
        public const string ES_TRA_IMAGEN = "Imagen";
        public const string ES_TRA_MULTITIENDA = "Multitienda";
        public const string ES_TRA_GRUPOS = "Grupos";
        public const string ES_TRA_URL_SEGUIMIENTO = "Url seguimiento";
        public const string ES_TRA_NOMBRE = "Nombre";
        /// <summary>
        /// GRATUITO and FREE, further down this group, are two names that hold the same text
        /// "¿Gratuito?". They are separate constants, so editing one leaves the other unchanged,
        /// and any label bound to the other keeps the old wording.
        /// </summary>
        public const string ES_TRA_GRATUITO = "¿Gratuito?";
        public const string ES_TRA_REGLA_IMPUESTO = "Regla de impuestos";
        public const string ES_TRA_HASTA = "Hasta";
        public const string ES_TRA_DESDE = "Desde";
        public const string ES_TRA_GRADO_VELOCIDAD = "Grado de velocidad";
        public const string ES_TRA_CREAR_TRANSPORTISTA = "Crear transportista";
        public const string ES_TRA_ELIMINAR = "Eliminar transportista";
        /// <summary>
        /// The text for EDICION_AVANZADA is only "Editar", so a label using this key shows that
        /// single word. The key name alone does not tell what appears on screen.
        /// </summary>
        public const string ES_TRA_EDICION_AVANZADA = "Editar";
        public const string ES_TRA_NUEVO_TRANSPORTISTA = "Nuevo transportista";
        public const string ES_TRA_RECARGAR = "Recargar";
        public const string ES_TRA_RECARGAR_IMAGEN = "Recargar imágenes";
        public const string ES_TRA_TRANSPORTISTAS = "Transportistas";
        public const string ES_TRA_ID = "Id";
        /// <summary>
        /// DELAY holds "Tiempo de envío", which is different text from TIEMPO_TRANSITO above. The
        /// two keys are not interchangeable when binding a label.
        /// </summary>
        public const string ES_TRA_DELAY = "Tiempo de envío";
        public const string ES_TRA_ACTIVO = "¿Activo?";
        public const string ES_TRA_FREE = "¿Gratuito?";

        /// <summary>
        /// The EN_TRA_ group repeats the ES_TRA_ group suffix for suffix, and each value is the
        /// same string as its ES_TRA_ counterpart. Choosing this prefix instead of ES_ therefore
        /// changes no displayed text.
        /// </summary>
        public const string EN_TRA_GUARDAR = "Guardar";
        public const string EN_TRA_COSTES_MANIP = "Costes de manipulación";
        public const string EN_TRA_TIEMPO_TRANSITO = "Tiempo de transito";
        public const string EN_TRA_PESO = "Peso";
        public const string EN_TRA_PROFUNDIDAD = "Profundidad";
        public const string EN_TRA_ANCHURA = "Anchura";
        public const string EN_TRA_ALTURA = "Altura";
        public const string EN_TRA_RANGOS = "Rangos";
        public const string EN_TRA_RANGO_PESO = "Rango de peso";
        public const string EN_TRA_RANGO_PRECIO = "Rango de precio";
        public const string EN_TRA_ANADIR = "Añadir rango";
        public const string EN_TRA_IMAGEN = "Imagen";
        public const string EN_TRA_MULTITIENDA = "Multitienda";
        public const string EN_TRA_GRUPOS = "Grupos";
        public const string EN_TRA_URL_SEGUIMIENTO = "Url seguimiento";
        public const string EN_TRA_NOMBRE = "Nombre";
        public const string EN_TRA_GRATUITO = "¿Gratuito?";
        public const string EN_TRA_REGLA_IMPUESTO = "Regla de impuestos";
        public const string EN_TRA_HASTA = "Hasta";
        public const string EN_TRA_DESDE = "Desde";
        public const string EN_TRA_GRADO_VELOCIDAD = "Grado de velocidad";
        public const string EN_TRA_CREAR_TRANSPORTISTA = "Crear transportista";
        public const string EN_TRA_ELIMINAR = "Eliminar transportista";
        public const string EN_TRA_EDICION_AVANZADA = "Editar";
        public const string EN_TRA_NUEVO_TRANSPORTISTA = "Nuevo transportista";
        public const string EN_TRA_RECARGAR = "Recargar";
        public const string EN_TRA_RECARGAR_IMAGEN = "Recargar imágenes";
        public const string EN_TRA_TRANSPORTISTAS = "Transportistas";
        public const string EN_TRA_ID = "Id";
        public const string EN_TRA_DELAY = "Tiempo de envío";
        public const string EN_TRA_ACTIVO = "¿Activo?";
        public const string EN_TRA_FREE = "¿Gratuito?";

        /// <summary>
        /// The PT_TRA_ group also matches the ES_TRA_ group in names, order and values, entry by
        /// entry.
        /// </summary>
        public const string PT_TRA_GUARDAR = "Guardar";
        public const string PT_TRA_COSTES_MANIP = "Costes de manipulación";
        public const string PT_TRA_TIEMPO_TRANSITO = "Tiempo de transito";
        public const string PT_TRA_PESO = "Peso";
        public const string PT_TRA_PROFUNDIDAD = "Profundidad";
        public const string PT_TRA_ANCHURA = "Anchura";
        public const string PT_TRA_ALTURA = "Altura";
        public const string PT_TRA_RANGOS = "Rangos";
        public const string PT_TRA_RANGO_PESO = "Rango de peso";
        public const string PT_TRA_RANGO_PRECIO = "Rango de precio";
        public const string PT_TRA_ANADIR = "Añadir rango";
        public const string PT_TRA_IMAGEN = "Imagen";
        public const string PT_TRA_MULTITIENDA = "Multitienda";
        public const string PT_TRA_GRUPOS = "Grupos";
        public const string PT_TRA_URL_SEGUIMIENTO = "Url seguimiento";
        public const string PT_TRA_NOMBRE = "Nombre";
        public const string PT_TRA_GRATUITO = "¿Gratuito?";
        public const string PT_TRA_REGLA_IMPUESTO = "Regla de impuestos";
        public const string PT_TRA_HASTA = "Hasta";
        public const string PT_TRA_DESDE = "Desde";
        public const string PT_TRA_GRADO_VELOCIDAD = "Grado de velocidad";
        public const string PT_TRA_CREAR_TRANSPORTISTA = "Crear transportista";
        public const string PT_TRA_ELIMINAR = "Eliminar transportista";
        public const string PT_TRA_EDICION_AVANZADA = "Editar";
        public const string PT_TRA_NUEVO_TRANSPORTISTA = "Nuevo transportista";
        public const string PT_TRA_RECARGAR = "Recargar";
        public const string PT_TRA_RECARGAR_IMAGEN = "Recargar imágenes";
        public const string PT_TRA_TRANSPORTISTAS = "Transportistas";
        public const string PT_TRA_ID = "Id";
        public const string PT_TRA_DELAY = "Tiempo de envío";
        public const string PT_TRA_ACTIVO = "¿Activo?";
        public const string PT_TRA_FREE = "¿Gratuito?";

        /// <summary>
        /// The FR_TRA_ group is the last of the four and again matches ES_TRA_ entry by entry. As
        /// in the other groups, its values are fixed at compile time and cannot change while the
        /// program runs.
        /// </summary>
        public const string FR_TRA_GUARDAR = "Guardar";
        public const string FR_TRA_COSTES_MANIP = "Costes de manipulación";
        public const string FR_TRA_TIEMPO_TRANSITO = "Tiempo de transito";
        public const string FR_TRA_PESO = "Peso";
        public const string FR_TRA_PROFUNDIDAD = "Profundidad";
        public const string FR_TRA_ANCHURA = "Anchura";
        public const string FR_TRA_ALTURA = "Altura";
        public const string FR_TRA_RANGOS = "Rangos";
        public const string FR_TRA_RANGO_PESO = "Rango de peso";
        public const string FR_TRA_RANGO_PRECIO = "Rango de precio";
        public const string FR_TRA_ANADIR = "Añadir rango";
        public const string FR_TRA_IMAGEN = "Imagen";
        public const string FR_TRA_MULTITIENDA = "Multitienda";
        public const string FR_TRA_GRUPOS = "Grupos";
        public const string FR_TRA_URL_SEGUIMIENTO = "Url seguimiento";
        public const string FR_TRA_NOMBRE = "Nombre";
        public const string FR_TRA_GRATUITO = "¿Gratuito?";
        public const string FR_TRA_REGLA_IMPUESTO = "Regla de impuestos";
        public const string FR_TRA_HASTA = "Hasta";
        public const string FR_TRA_DESDE = "Desde";
        public const string FR_TRA_GRADO_VELOCIDAD = "Grado de velocidad";
        public const string FR_TRA_CREAR_TRANSPORTISTA = "Crear transportista";
        public const string FR_TRA_ELIMINAR = "Eliminar transportista";
        public const string FR_TRA_EDICION_AVANZADA = "Editar";
        public const string FR_TRA_NUEVO_TRANSPORTISTA = "Nuevo transportista";
        public const string FR_TRA_RECARGAR = "Recargar";
        public const string FR_TRA_RECARGAR_IMAGEN = "Recargar imágenes";
        public const string FR_TRA_TRANSPORTISTAS = "Transportistas";
        public const string FR_TRA_ID = "Id";
        public const string FR_TRA_DELAY = "Tiempo de envío";
        public const string FR_TRA_ACTIVO = "¿Activo?";
        /// <summary>
        /// FREE closes every group. Because all four groups end with the same entry and keep the
        /// same order, a key missing from one group stands out when the groups are compared side by
        /// side.
        /// </summary>
        public const string FR_TRA_FREE = "¿Gratuito?";
        #endregion
        #endregion
    }


}
