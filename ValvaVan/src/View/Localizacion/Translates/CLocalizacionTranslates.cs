/*
 * Holds the interface label texts for the localization screens as compile-time string constants.
 * The texts cover states, taxes, currencies, countries, tax-postcode rules, zones and general
 * localization settings. Keys are grouped first by language (es, en, pt, fr) and then by screen,
 * and every language block repeats the same 73 key suffixes. Only the Spanish block holds string
 * literals. Each EN_, PT_ and FR_ key is defined as the ES_ key with the same suffix, so all four
 * languages resolve to identical Spanish text. There are no methods, fields or runtime state.
 */
namespace ValvaVan.View.Localizacion.Translates
{
    /// <summary>
    /// The class is static, so it cannot be instantiated, and C# constants are implicitly static,
    /// so callers read them as CLocalizacionTranslates.NAME. Because they are const, the compiler
    /// copies each value into every assembly that references it. After changing a text, any caller
    /// in another assembly must be rebuilt to see the new value.
    /// </summary>
    public static class CLocalizacionTranslates
    {
        #region es


        #region estado 
        /// <summary>
        /// The Spanish block is the only place in this class where text is written out. Every EN_,
        /// PT_ and FR_ key with the same suffix points back to these constants, so editing one
        /// literal here changes four keys at once. For example, changing this value changes
        /// EN_LOC_EDITAR_ESTADO, PT_LOC_EDITAR_ESTADO and FR_LOC_EDITAR_ESTADO as well.
        /// </summary>
        public const string ES_LOC_EDITAR_ESTADO = "Editar estado";
        public const string ES_LOC_NUEVO_ESTADO = "Nuevo estado";
        public const string ES_LOC_RECARGAR = "Recargar";
        public const string ES_LOC_ELIMINAR_ESTADO = "eliminar estado";
        public const string ES_LOC_GUARDAR_CAMBIOS = "Guardar cambios";
        public const string ES_LOC_ID = "Id";
        public const string ES_LOC_NOMBRE = "Nombre";
        /// <summary>
        /// ES_LOC_ISO_CODE and ES_LOC_ISO (below) hold the same text "Código ISO" but are separate
        /// constants. Editing one leaves the other unchanged, so screens using different keys for
        /// the same label can drift apart.
        /// </summary>
        public const string ES_LOC_ISO_CODE = "Código ISO";
        public const string ES_LOC_ZONA = "Zona";
        /// <summary>
        /// ES_LOC_ACTIVO here and ES_LOC_ACTIVA in the tax group share the text "¿Activo?". They
        /// are independent constants, so each must be edited separately to keep the labels
        /// matching.
        /// </summary>
        public const string ES_LOC_ACTIVO = "¿Activo?";
        /// <summary>
        /// ES_LOC_LISTA_ESTADOS and ES_LOC_ESTADOS in the country group both read "Estados". Pick
        /// by key name, since the values give no way to tell them apart.
        /// </summary>
        public const string ES_LOC_LISTA_ESTADOS = "Estados";
        public const string ES_LOC_GUARDAR = "Guardar";
        public const string ES_LOC_PAIS = "País";
        public const string ES_LOC_ISO = "Código ISO";
        /// <summary>
        /// The Crear_ key closes the group: the "Nuevo" and "Editar" keys name a screen or title,
        /// while this one is a separate create label with its own text.
        /// </summary>
        public const string ES_LOC_CREAR_ESTADO = "Crear estado";
        #endregion

        #region impuestos
        public const string ES_LOC_EDITAR_IMPUESTO = "Editar impuesto";
        public const string ES_LOC_NUEVO_IMPUESTO = "Nuevo impuesto";
        public const string ES_LOC_ELIMINAR_IMPUESTO = "Eliminar impuesto";
        /// <summary>
        /// ES_LOC_RATE and ES_LOC_TASA both carry "Tasa (%)". The percent sign is part of the label
        /// string itself, so any caller that appends its own unit would show it twice.
        /// </summary>
        public const string ES_LOC_RATE = "Tasa (%)";
        public const string ES_LOC_ACTIVA = "¿Activo?";
        public const string ES_LOC_IMPUESTOS = "Impuestos";
        public const string ES_LOC_TASA = "Tasa (%)";
        public const string ES_LOC_CREAR_IMPUESTO = "Crear impuesto";
        #endregion

        #region Monedas
        public const string ES_LOC_NUEVA_MONEDA = "Nueva moneda";
        public const string ES_LOC_ELIMINAR_MONEDA = "Eliminar moneda";
        /// <summary>
        /// ES_LOC_ISO_NUM and ES_LOC_COD_NUM_ISO below are two keys for the same text "Número cod.
        /// ISO". Changing only one makes screens that use the other keep the old wording.
        /// </summary>
        public const string ES_LOC_ISO_NUM = "Número cod. ISO";
        public const string ES_LOC_SIMBOLO = "Símbolo";
        public const string ES_LOC_CAMBIO = "Cambio";
        /// <summary>
        /// The value of this key is the single word "Editar". That wording comes from this literal,
        /// not from the key name.
        /// </summary>
        public const string ES_LOC_EDICION_AVANZADA = "Editar";
        public const string ES_LOC_GENERAL_MONEDAS = "Monedas";
        /// <summary>
        /// This group's yes/no labels (space after symbol, activated, show decimals) are written as
        /// Spanish questions with an opening "¿" and closing "?" inside the literal.
        /// </summary>
        public const string ES_LOC_ESPACIO_TRAS_SIMBOLO = "¿Espacio tras símbolo?";
        public const string ES_LOC_MONEDA_ACTIVADA = "¿activada?";
        public const string ES_LOC_MOSTRAR_DECIMALES = "¿Mostrar decimales?";
        public const string ES_LOC_COD_NUM_ISO = "Número cod. ISO";
        public const string ES_LOC_CREAR_MONEDA = "Crear moneda";
        #endregion

        #region Paises
        public const string ES_LOC_EDITAR_PAIS = "Editar país";
        public const string ES_LOC_NUEVO_PAIS = "Nuevo país";
        public const string ES_LOC_ELIMINAR_PAIS = "Eliminar país";
        /// <summary>
        /// The country group mixes field captions (Prefijo, Divisa, Formato) with question-style
        /// captions for country flags such as tax label, NIF and postcode. Each is a plain literal
        /// with no placeholders.
        /// </summary>
        public const string ES_LOC_PREFIJO = "Prefijo";
        public const string ES_LOC_LISTA_PAISES = "Países";
        public const string ES_LOC_ESTADOS = "Estados";
        public const string ES_LOC_ETIQUETA_IMP = "¿Mostrar etiqueta Impuestos?";
        public const string ES_LOC_NIF = "¿Necesita NIF?";
        /// <summary>
        /// The "CP" abbreviation also appears in the tax-rule group (Rango CP, CP inicio, CP fin).
        /// Keeping the wording consistent means editing those literals together.
        /// </summary>
        public const string ES_LOC_NECESITA_CP = "¿Necesita CP?";
        public const string ES_LOC_DIVISA = "Divisa";
        public const string ES_LOC_FORMATO = "Formato";
        public const string ES_LOC_CREAR_PAIS = "Crear país";
        #endregion

        #region Reglas impuestos
        public const string ES_LOC_EDITAR_REGLA_IMPUESTO = "Editar regla de impuestos";
        public const string ES_LOC_NUEVA_REGLA_IMPUESTO = "Nueva regla de impuestos";
        public const string ES_LOC_ELIMINAR_REGLA_IMPUESTO = "Eliminar regla de impuestos";
        public const string ES_LOC_LISTA_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const string ES_LOC_NUEVA_REGLA = "Nueva regla";
        public const string ES_LOC_ELIMINAR_LINEA = "Eliminar regla";
        public const string ES_LOC_ESTADO = "Estado";
        /// <summary>
        /// ES_LOC_RANGO_CP labels a range as a whole, while ES_LOC_CP_INICIO and ES_LOC_CP_FIN
        /// below label its two ends. They are three separate strings with no shared part.
        /// </summary>
        public const string ES_LOC_RANGO_CP = "Rango CP";
        public const string ES_LOC_DESCRIPCION = "Descripción";
        /// <summary>
        /// This key and ES_LOC_CREAR_REGLA_IMPUESTOS at the end of the group have near-identical
        /// names. Here the text is plural ("Crear reglas de impuestos"); there it is singular
        /// ("Crear regla de impuestos"), so choosing the wrong key changes the wording shown.
        /// </summary>
        public const string ES_LOC_CREAR_REGLA_DE_IMPUESTOS = "Crear reglas de impuestos";
        public const string ES_LOC_CP_INICIO = "CP inicio";
        public const string ES_LOC_CP_FIN = "CP fin";
        public const string ES_LOC_CREAR_REGLA_IMPUESTOS = "Crear regla de impuestos";
        #endregion

        #region Zonas
        public const string ES_LOC_NUEVA_ZONA = "Nueva zona";
        public const string ES_LOC_ELIMINAR_ZONA = "Eliminar zona";
        /// <summary>
        /// The zone list title is "Lista de zonas", while the list titles in the other groups use a
        /// bare plural such as "Estados" or "Países".
        /// </summary>
        public const string ES_LOC_LISTA_ZONA = "Lista de zonas";
        public const string ES_LOC_CREAR_ZONA = "Crear zona";
        #endregion

        #region Config Localización
        /// <summary>
        /// The settings group has nine keys for default values and units: time zone, currency,
        /// distance, measure, language, country, weight and volume. It also holds the title of the
        /// localization settings screen.
        /// </summary>
        public const string ES_LOC_ZONA_HOR = "Zona horaria";
        public const string ES_LOC_MONEDA_DEF = "Moneda por defecto";
        public const string ES_LOC_DISTANCIA = "Distancia";
        public const string ES_LOC_MEDIDA = "Medida";
        public const string ES_LOC_IDIOMA_DEF = "Idioma por defecto";
        public const string ES_LOC_PAIS_DEF = "País por defecto";
        public const string ES_LOC_PESO = "Peso";
        public const string ES_LOC_VOL = "Volumen";
        /// <summary>
        /// This is the last Spanish literal. Every key after it only references a constant defined
        /// above.
        /// </summary>
        public const string ES_LOC_CONFIGURACION_LOCALIZACION = "Configuración de localización";
        #endregion
        #endregion

        #region en
        

        #region estado 
        /// <summary>
        /// Each English key is initialised from the Spanish key with the same suffix. The compiler
        /// resolves the chain at compile time, so EN_LOC_EDITAR_ESTADO evaluates to "Editar
        /// estado". Giving a key its own English text means assigning a literal to that key. Other
        /// languages still referencing the ES_ key are unaffected.
        /// </summary>
        public const string EN_LOC_EDITAR_ESTADO = ES_LOC_EDITAR_ESTADO;
        public const string EN_LOC_NUEVO_ESTADO = ES_LOC_NUEVO_ESTADO;
        public const string EN_LOC_RECARGAR = ES_LOC_RECARGAR;
        public const string EN_LOC_ELIMINAR_ESTADO = ES_LOC_ELIMINAR_ESTADO;
        public const string EN_LOC_GUARDAR_CAMBIOS = ES_LOC_GUARDAR_CAMBIOS;
        public const string EN_LOC_ID = ES_LOC_ID;
        public const string EN_LOC_NOMBRE = ES_LOC_NOMBRE;
        public const string EN_LOC_ISO_CODE = ES_LOC_ISO_CODE;
        public const string EN_LOC_ZONA = ES_LOC_ZONA;
        public const string EN_LOC_ACTIVO = ES_LOC_ACTIVO;
        public const string EN_LOC_LISTA_ESTADOS = ES_LOC_LISTA_ESTADOS;
        public const string EN_LOC_GUARDAR = ES_LOC_GUARDAR;
        public const string EN_LOC_PAIS = ES_LOC_PAIS;
        public const string EN_LOC_ISO = ES_LOC_ISO;
        public const string EN_LOC_CREAR_ESTADO = ES_LOC_CREAR_ESTADO;
        #endregion

        #region impuestos
        /// <summary>
        /// Because EN_LOC_RATE takes the value of ES_LOC_RATE, it evaluates to "Tasa (%)", percent
        /// sign included, exactly like the Spanish key.
        /// </summary>
        public const string EN_LOC_EDITAR_IMPUESTO = ES_LOC_EDITAR_IMPUESTO;
        public const string EN_LOC_NUEVO_IMPUESTO = ES_LOC_NUEVO_IMPUESTO;
        public const string EN_LOC_ELIMINAR_IMPUESTO = ES_LOC_ELIMINAR_IMPUESTO;
        public const string EN_LOC_RATE = ES_LOC_RATE;
        public const string EN_LOC_ACTIVA = ES_LOC_ACTIVA;
        public const string EN_LOC_IMPUESTOS = ES_LOC_IMPUESTOS;
        public const string EN_LOC_TASA = ES_LOC_TASA;
        public const string EN_LOC_CREAR_IMPUESTO = ES_LOC_CREAR_IMPUESTO;
        #endregion

        #region Monedas
        /// <summary>
        /// The English currency keys copy the Spanish duplicates as well. EN_LOC_ISO_NUM and
        /// EN_LOC_COD_NUM_ISO therefore both resolve to "Número cod. ISO".
        /// </summary>
        public const string EN_LOC_NUEVA_MONEDA = ES_LOC_NUEVA_MONEDA;
        public const string EN_LOC_ELIMINAR_MONEDA = ES_LOC_ELIMINAR_MONEDA;
        public const string EN_LOC_ISO_NUM = ES_LOC_ISO_NUM;
        public const string EN_LOC_SIMBOLO = ES_LOC_SIMBOLO;
        public const string EN_LOC_CAMBIO = ES_LOC_CAMBIO;
        public const string EN_LOC_EDICION_AVANZADA = ES_LOC_EDICION_AVANZADA;
        public const string EN_LOC_GENERAL_MONEDAS = ES_LOC_GENERAL_MONEDAS;
        public const string EN_LOC_ESPACIO_TRAS_SIMBOLO = ES_LOC_ESPACIO_TRAS_SIMBOLO;
        public const string EN_LOC_MONEDA_ACTIVADA = ES_LOC_MONEDA_ACTIVADA;
        public const string EN_LOC_MOSTRAR_DECIMALES = ES_LOC_MOSTRAR_DECIMALES;
        public const string EN_LOC_COD_NUM_ISO = ES_LOC_COD_NUM_ISO;
        public const string EN_LOC_CREAR_MONEDA = ES_LOC_CREAR_MONEDA;
        #endregion

        #region Paises
        /// <summary>
        /// Country keys follow the same suffix-for-suffix mapping. EN_LOC_ESTADOS and
        /// EN_LOC_LISTA_ESTADOS reach the same text through two different Spanish constants.
        /// </summary>
        public const string EN_LOC_EDITAR_PAIS = ES_LOC_EDITAR_PAIS;
        public const string EN_LOC_NUEVO_PAIS = ES_LOC_NUEVO_PAIS;
        public const string EN_LOC_ELIMINAR_PAIS = ES_LOC_ELIMINAR_PAIS;
        public const string EN_LOC_PREFIJO = ES_LOC_PREFIJO;
        public const string EN_LOC_LISTA_PAISES = ES_LOC_LISTA_PAISES;
        public const string EN_LOC_ESTADOS = ES_LOC_ESTADOS;
        public const string EN_LOC_ETIQUETA_IMP = ES_LOC_ETIQUETA_IMP;
        public const string EN_LOC_NIF = ES_LOC_NIF;
        public const string EN_LOC_NECESITA_CP = ES_LOC_NECESITA_CP;
        public const string EN_LOC_DIVISA = ES_LOC_DIVISA;
        public const string EN_LOC_FORMATO = ES_LOC_FORMATO;
        public const string EN_LOC_CREAR_PAIS = ES_LOC_CREAR_PAIS;
        #endregion

        #region Reglas impuestos
        /// <summary>
        /// Because the English keys reference the Spanish ones, the singular/plural difference
        /// between the two "crear regla" keys carries over unchanged.
        /// </summary>
        public const string EN_LOC_EDITAR_REGLA_IMPUESTO = ES_LOC_EDITAR_REGLA_IMPUESTO;
        public const string EN_LOC_NUEVA_REGLA_IMPUESTO = ES_LOC_NUEVA_REGLA_IMPUESTO;
        public const string EN_LOC_ELIMINAR_REGLA_IMPUESTO = ES_LOC_ELIMINAR_REGLA_IMPUESTO;
        public const string EN_LOC_LISTA_REGLAS_IMPUESTOS = ES_LOC_LISTA_REGLAS_IMPUESTOS;
        public const string EN_LOC_NUEVA_REGLA = ES_LOC_NUEVA_REGLA;
        public const string EN_LOC_ELIMINAR_LINEA = ES_LOC_ELIMINAR_LINEA;
        public const string EN_LOC_ESTADO = ES_LOC_ESTADO;
        public const string EN_LOC_RANGO_CP = ES_LOC_RANGO_CP;
        public const string EN_LOC_DESCRIPCION = ES_LOC_DESCRIPCION;
        public const string EN_LOC_CREAR_REGLA_DE_IMPUESTOS = ES_LOC_CREAR_REGLA_DE_IMPUESTOS;
        public const string EN_LOC_CP_INICIO = ES_LOC_CP_INICIO;
        public const string EN_LOC_CP_FIN = ES_LOC_CP_FIN;
        public const string EN_LOC_CREAR_REGLA_IMPUESTOS = ES_LOC_CREAR_REGLA_IMPUESTOS;
        #endregion

        #region Zonas
        public const string EN_LOC_NUEVA_ZONA = ES_LOC_NUEVA_ZONA;
        public const string EN_LOC_ELIMINAR_ZONA = ES_LOC_ELIMINAR_ZONA;
        public const string EN_LOC_LISTA_ZONA = ES_LOC_LISTA_ZONA;
        public const string EN_LOC_CREAR_ZONA = ES_LOC_CREAR_ZONA;
        #endregion

        #region Config Localización
        /// <summary>
        /// Settings keys map one-to-one onto the Spanish settings keys, so this block also holds
        /// nine entries.
        /// </summary>
        public const string EN_LOC_ZONA_HOR = ES_LOC_ZONA_HOR;
        public const string EN_LOC_MONEDA_DEF = ES_LOC_MONEDA_DEF;
        public const string EN_LOC_DISTANCIA = ES_LOC_DISTANCIA;
        public const string EN_LOC_MEDIDA = ES_LOC_MEDIDA;
        public const string EN_LOC_IDIOMA_DEF = ES_LOC_IDIOMA_DEF;
        public const string EN_LOC_PAIS_DEF = ES_LOC_PAIS_DEF;
        public const string EN_LOC_PESO = ES_LOC_PESO;
        public const string EN_LOC_VOL = ES_LOC_VOL;
        public const string EN_LOC_CONFIGURACION_LOCALIZACION = ES_LOC_CONFIGURACION_LOCALIZACION;
        #endregion
        #endregion

        #region pt
        

        #region estado 
        /// <summary>
        /// The Portuguese block repeats the English pattern exactly: each PT_ key equals the ES_
        /// key with the same suffix. All 73 keys therefore currently resolve to the Spanish
        /// literals.
        /// </summary>
        public const string PT_LOC_EDITAR_ESTADO = ES_LOC_EDITAR_ESTADO;
        public const string PT_LOC_NUEVO_ESTADO = ES_LOC_NUEVO_ESTADO;
        public const string PT_LOC_RECARGAR = ES_LOC_RECARGAR;
        public const string PT_LOC_ELIMINAR_ESTADO = ES_LOC_ELIMINAR_ESTADO;
        public const string PT_LOC_GUARDAR_CAMBIOS = ES_LOC_GUARDAR_CAMBIOS;
        public const string PT_LOC_ID = ES_LOC_ID;
        public const string PT_LOC_NOMBRE = ES_LOC_NOMBRE;
        public const string PT_LOC_ISO_CODE = ES_LOC_ISO_CODE;
        public const string PT_LOC_ZONA = ES_LOC_ZONA;
        public const string PT_LOC_ACTIVO = ES_LOC_ACTIVO;
        public const string PT_LOC_LISTA_ESTADOS = ES_LOC_LISTA_ESTADOS;
        public const string PT_LOC_GUARDAR = ES_LOC_GUARDAR;
        public const string PT_LOC_PAIS = ES_LOC_PAIS;
        public const string PT_LOC_ISO = ES_LOC_ISO;
        public const string PT_LOC_CREAR_ESTADO = ES_LOC_CREAR_ESTADO;
        #endregion

        #region impuestos
        /// <summary>
        /// PT_LOC_RATE and PT_LOC_TASA reach the same "Tasa (%)" text through two different Spanish
        /// constants.
        /// </summary>
        public const string PT_LOC_EDITAR_IMPUESTO = ES_LOC_EDITAR_IMPUESTO;
        public const string PT_LOC_NUEVO_IMPUESTO = ES_LOC_NUEVO_IMPUESTO;
        public const string PT_LOC_ELIMINAR_IMPUESTO = ES_LOC_ELIMINAR_IMPUESTO;
        public const string PT_LOC_RATE = ES_LOC_RATE;
        public const string PT_LOC_ACTIVA = ES_LOC_ACTIVA;
        public const string PT_LOC_IMPUESTOS = ES_LOC_IMPUESTOS;
        public const string PT_LOC_TASA = ES_LOC_TASA;
        public const string PT_LOC_CREAR_IMPUESTO = ES_LOC_CREAR_IMPUESTO;
        #endregion

        #region Monedas
        public const string PT_LOC_NUEVA_MONEDA = ES_LOC_NUEVA_MONEDA;
        public const string PT_LOC_ELIMINAR_MONEDA = ES_LOC_ELIMINAR_MONEDA;
        public const string PT_LOC_ISO_NUM = ES_LOC_ISO_NUM;
        public const string PT_LOC_SIMBOLO = ES_LOC_SIMBOLO;
        public const string PT_LOC_CAMBIO = ES_LOC_CAMBIO;
        public const string PT_LOC_EDICION_AVANZADA = ES_LOC_EDICION_AVANZADA;
        public const string PT_LOC_GENERAL_MONEDAS = ES_LOC_GENERAL_MONEDAS;
        public const string PT_LOC_ESPACIO_TRAS_SIMBOLO = ES_LOC_ESPACIO_TRAS_SIMBOLO;
        public const string PT_LOC_MONEDA_ACTIVADA = ES_LOC_MONEDA_ACTIVADA;
        public const string PT_LOC_MOSTRAR_DECIMALES = ES_LOC_MOSTRAR_DECIMALES;
        public const string PT_LOC_COD_NUM_ISO = ES_LOC_COD_NUM_ISO;
        public const string PT_LOC_CREAR_MONEDA = ES_LOC_CREAR_MONEDA;
        #endregion

        #region Paises
        /// <summary>
        /// Editing a Spanish country literal also changes every PT_ country key that references it,
        /// because the value is taken at compile time from the ES_ constant.
        /// </summary>
        public const string PT_LOC_EDITAR_PAIS = ES_LOC_EDITAR_PAIS;
        public const string PT_LOC_NUEVO_PAIS = ES_LOC_NUEVO_PAIS;
        public const string PT_LOC_ELIMINAR_PAIS = ES_LOC_ELIMINAR_PAIS;
        public const string PT_LOC_PREFIJO = ES_LOC_PREFIJO;
        public const string PT_LOC_LISTA_PAISES = ES_LOC_LISTA_PAISES;
        public const string PT_LOC_ESTADOS = ES_LOC_ESTADOS;
        public const string PT_LOC_ETIQUETA_IMP = ES_LOC_ETIQUETA_IMP;
        public const string PT_LOC_NIF = ES_LOC_NIF;
        public const string PT_LOC_NECESITA_CP = ES_LOC_NECESITA_CP;
        public const string PT_LOC_DIVISA = ES_LOC_DIVISA;
        public const string PT_LOC_FORMATO = ES_LOC_FORMATO;
        public const string PT_LOC_CREAR_PAIS = ES_LOC_CREAR_PAIS;
        #endregion

        #region Reglas impuestos
        public const string PT_LOC_EDITAR_REGLA_IMPUESTO = ES_LOC_EDITAR_REGLA_IMPUESTO;
        public const string PT_LOC_NUEVA_REGLA_IMPUESTO = ES_LOC_NUEVA_REGLA_IMPUESTO;
        public const string PT_LOC_ELIMINAR_REGLA_IMPUESTO = ES_LOC_ELIMINAR_REGLA_IMPUESTO;
        public const string PT_LOC_LISTA_REGLAS_IMPUESTOS = ES_LOC_LISTA_REGLAS_IMPUESTOS;
        public const string PT_LOC_NUEVA_REGLA = ES_LOC_NUEVA_REGLA;
        public const string PT_LOC_ELIMINAR_LINEA = ES_LOC_ELIMINAR_LINEA;
        public const string PT_LOC_ESTADO = ES_LOC_ESTADO;
        public const string PT_LOC_RANGO_CP = ES_LOC_RANGO_CP;
        public const string PT_LOC_DESCRIPCION = ES_LOC_DESCRIPCION;
        public const string PT_LOC_CREAR_REGLA_DE_IMPUESTOS = ES_LOC_CREAR_REGLA_DE_IMPUESTOS;
        public const string PT_LOC_CP_INICIO = ES_LOC_CP_INICIO;
        public const string PT_LOC_CP_FIN = ES_LOC_CP_FIN;
        public const string PT_LOC_CREAR_REGLA_IMPUESTOS = ES_LOC_CREAR_REGLA_IMPUESTOS;
        #endregion

        #region Zonas
        public const string PT_LOC_NUEVA_ZONA = ES_LOC_NUEVA_ZONA;
        public const string PT_LOC_ELIMINAR_ZONA = ES_LOC_ELIMINAR_ZONA;
        public const string PT_LOC_LISTA_ZONA = ES_LOC_LISTA_ZONA;
        public const string PT_LOC_CREAR_ZONA = ES_LOC_CREAR_ZONA;
        #endregion

        #region Config Localización
        /// <summary>
        /// These are the Portuguese settings keys. Each one resolves through its ES_ counterpart,
        /// so none holds text of its own.
        /// </summary>
        public const string PT_LOC_ZONA_HOR = ES_LOC_ZONA_HOR;
        public const string PT_LOC_MONEDA_DEF = ES_LOC_MONEDA_DEF;
        public const string PT_LOC_DISTANCIA = ES_LOC_DISTANCIA;
        public const string PT_LOC_MEDIDA = ES_LOC_MEDIDA;
        public const string PT_LOC_IDIOMA_DEF = ES_LOC_IDIOMA_DEF;
        public const string PT_LOC_PAIS_DEF = ES_LOC_PAIS_DEF;
        public const string PT_LOC_PESO = ES_LOC_PESO;
        public const string PT_LOC_VOL = ES_LOC_VOL;
        public const string PT_LOC_CONFIGURACION_LOCALIZACION = ES_LOC_CONFIGURACION_LOCALIZACION;
        #endregion
        #endregion

        #region fr
        

        #region estado 
        /// <summary>
        /// The French block follows the same rule: each FR_ key is the ES_ key with the same suffix
        /// and resolves to the Spanish literal at compile time.
        /// </summary>
        public const string FR_LOC_EDITAR_ESTADO = ES_LOC_EDITAR_ESTADO;
        public const string FR_LOC_NUEVO_ESTADO = ES_LOC_NUEVO_ESTADO;
        public const string FR_LOC_RECARGAR = ES_LOC_RECARGAR;
        public const string FR_LOC_ELIMINAR_ESTADO = ES_LOC_ELIMINAR_ESTADO;
        public const string FR_LOC_GUARDAR_CAMBIOS = ES_LOC_GUARDAR_CAMBIOS;
        public const string FR_LOC_ID = ES_LOC_ID;
        public const string FR_LOC_NOMBRE = ES_LOC_NOMBRE;
        public const string FR_LOC_ISO_CODE = ES_LOC_ISO_CODE;
        public const string FR_LOC_ZONA = ES_LOC_ZONA;
        public const string FR_LOC_ACTIVO = ES_LOC_ACTIVO;
        public const string FR_LOC_LISTA_ESTADOS = ES_LOC_LISTA_ESTADOS;
        public const string FR_LOC_GUARDAR = ES_LOC_GUARDAR;
        public const string FR_LOC_PAIS = ES_LOC_PAIS;
        public const string FR_LOC_ISO = ES_LOC_ISO;
        public const string FR_LOC_CREAR_ESTADO = ES_LOC_CREAR_ESTADO;
        #endregion

        #region impuestos
        /// <summary>
        /// FR_LOC_ACTIVA and FR_LOC_ACTIVO (above) both end up as "¿Activo?" through two separate
        /// Spanish constants.
        /// </summary>
        public const string FR_LOC_EDITAR_IMPUESTO = ES_LOC_EDITAR_IMPUESTO;
        public const string FR_LOC_NUEVO_IMPUESTO = ES_LOC_NUEVO_IMPUESTO;
        public const string FR_LOC_ELIMINAR_IMPUESTO = ES_LOC_ELIMINAR_IMPUESTO;
        public const string FR_LOC_RATE = ES_LOC_RATE;
        public const string FR_LOC_ACTIVA = ES_LOC_ACTIVA;
        public const string FR_LOC_IMPUESTOS = ES_LOC_IMPUESTOS;
        public const string FR_LOC_TASA = ES_LOC_TASA;
        public const string FR_LOC_CREAR_IMPUESTO = ES_LOC_CREAR_IMPUESTO;
        #endregion

        #region Monedas
        public const string FR_LOC_NUEVA_MONEDA = ES_LOC_NUEVA_MONEDA;
        public const string FR_LOC_ELIMINAR_MONEDA = ES_LOC_ELIMINAR_MONEDA;
        public const string FR_LOC_ISO_NUM = ES_LOC_ISO_NUM;
        public const string FR_LOC_SIMBOLO = ES_LOC_SIMBOLO;
        public const string FR_LOC_CAMBIO = ES_LOC_CAMBIO;
        public const string FR_LOC_EDICION_AVANZADA = ES_LOC_EDICION_AVANZADA;
        public const string FR_LOC_GENERAL_MONEDAS = ES_LOC_GENERAL_MONEDAS;
        public const string FR_LOC_ESPACIO_TRAS_SIMBOLO = ES_LOC_ESPACIO_TRAS_SIMBOLO;
        public const string FR_LOC_MONEDA_ACTIVADA = ES_LOC_MONEDA_ACTIVADA;
        public const string FR_LOC_MOSTRAR_DECIMALES = ES_LOC_MOSTRAR_DECIMALES;
        public const string FR_LOC_COD_NUM_ISO = ES_LOC_COD_NUM_ISO;
        public const string FR_LOC_CREAR_MONEDA = ES_LOC_CREAR_MONEDA;
        #endregion

        #region Paises
        public const string FR_LOC_EDITAR_PAIS = ES_LOC_EDITAR_PAIS;
        public const string FR_LOC_NUEVO_PAIS = ES_LOC_NUEVO_PAIS;
        public const string FR_LOC_ELIMINAR_PAIS = ES_LOC_ELIMINAR_PAIS;
        public const string FR_LOC_PREFIJO = ES_LOC_PREFIJO;
        public const string FR_LOC_LISTA_PAISES = ES_LOC_LISTA_PAISES;
        public const string FR_LOC_ESTADOS = ES_LOC_ESTADOS;
        public const string FR_LOC_ETIQUETA_IMP = ES_LOC_ETIQUETA_IMP;
        public const string FR_LOC_NIF = ES_LOC_NIF;
        public const string FR_LOC_NECESITA_CP = ES_LOC_NECESITA_CP;
        public const string FR_LOC_DIVISA = ES_LOC_DIVISA;
        public const string FR_LOC_FORMATO = ES_LOC_FORMATO;
        public const string FR_LOC_CREAR_PAIS = ES_LOC_CREAR_PAIS;
        #endregion

        #region Reglas impuestos
        /// <summary>
        /// The French tax-rule keys mirror the Spanish ones, including both "crear regla" variants.
        /// </summary>
        public const string FR_LOC_EDITAR_REGLA_IMPUESTO = ES_LOC_EDITAR_REGLA_IMPUESTO;
        public const string FR_LOC_NUEVA_REGLA_IMPUESTO = ES_LOC_NUEVA_REGLA_IMPUESTO;
        public const string FR_LOC_ELIMINAR_REGLA_IMPUESTO = ES_LOC_ELIMINAR_REGLA_IMPUESTO;
        public const string FR_LOC_LISTA_REGLAS_IMPUESTOS = ES_LOC_LISTA_REGLAS_IMPUESTOS;
        public const string FR_LOC_NUEVA_REGLA = ES_LOC_NUEVA_REGLA;
        public const string FR_LOC_ELIMINAR_LINEA = ES_LOC_ELIMINAR_LINEA;
        public const string FR_LOC_ESTADO = ES_LOC_ESTADO;
        public const string FR_LOC_RANGO_CP = ES_LOC_RANGO_CP;
        public const string FR_LOC_DESCRIPCION = ES_LOC_DESCRIPCION;
        public const string FR_LOC_CREAR_REGLA_DE_IMPUESTOS = ES_LOC_CREAR_REGLA_DE_IMPUESTOS;
        public const string FR_LOC_CP_INICIO = ES_LOC_CP_INICIO;
        public const string FR_LOC_CP_FIN = ES_LOC_CP_FIN;
        public const string FR_LOC_CREAR_REGLA_IMPUESTOS = ES_LOC_CREAR_REGLA_IMPUESTOS;
        #endregion

        #region Zonas
        public const string FR_LOC_NUEVA_ZONA = ES_LOC_NUEVA_ZONA;
        public const string FR_LOC_ELIMINAR_ZONA = ES_LOC_ELIMINAR_ZONA;
        public const string FR_LOC_LISTA_ZONA = ES_LOC_LISTA_ZONA;
        public const string FR_LOC_CREAR_ZONA = ES_LOC_CREAR_ZONA;
        #endregion

        #region Config Localización
        /// <summary>
        /// This group closes the French block with the same nine settings keys. Adding a new key to
        /// one language means adding the matching suffix to the other three blocks by hand, since
        /// nothing here enforces it.
        /// </summary>
        public const string FR_LOC_ZONA_HOR = ES_LOC_ZONA_HOR;
        public const string FR_LOC_MONEDA_DEF = ES_LOC_MONEDA_DEF;
        public const string FR_LOC_DISTANCIA = ES_LOC_DISTANCIA;
        public const string FR_LOC_MEDIDA = ES_LOC_MEDIDA;
        public const string FR_LOC_IDIOMA_DEF = ES_LOC_IDIOMA_DEF;
        public const string FR_LOC_PAIS_DEF = ES_LOC_PAIS_DEF;
        public const string FR_LOC_PESO = ES_LOC_PESO;
        public const string FR_LOC_VOL = ES_LOC_VOL;
        public const string FR_LOC_CONFIGURACION_LOCALIZACION = ES_LOC_CONFIGURACION_LOCALIZACION;
        #endregion
        #endregion

    }
}
