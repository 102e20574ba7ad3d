/*
 * Holds fixed user-interface label text as compile-time string constants, grouped by a prefix in
 * each name: one ES_EXT_ group with labels for a customer import screen and its record fields, and
 * three LOC groups (EN_LOC_, PT_LOC_, FR_LOC_) with labels for states, taxes, currencies,
 * countries, tax rules, zones and localization settings. Nothing here chooses a language at run
 * time; a caller picks a text by naming the constant with the prefix it wants. Every value is a
 * plain literal and there is no shared state, so the order of the declarations does not matter.
 */
namespace ValvaVan.View.Extras.Translates
{
    /// <summary>
    /// Static and made only of public const strings, so there is nothing to construct or
    /// initialize. C# copies a const value into each assembly that uses it when that assembly is
    /// compiled, so a changed text only shows up in code in another assembly after that assembly is
    /// rebuilt too.
    /// </summary>
    public static class CExtrasTranslates
    {
        //-------ESPAÑOL-------
        public const string ES_EXT_IMPORTADOR_CLIENTES = "Importador de clientes";
        /// <summary>
        /// The ES_EXT_ group labels both the controls of the import screen (columns, rows,
        /// separator, ignore first item, choose file, run) and the fields of an imported customer
        /// record, from name down to alias. These constants are separate from the LOC groups even
        /// where the text matches: ES_EXT_NOMBRE and EN_LOC_NOMBRE are both "Nombre", but editing
        /// one leaves the other unchanged.
        /// </summary>
        public const string ES_EXT_CAMPOS = "Campos";
        public const string ES_EXT_COLUMNAS = "Columnas";
        public const string ES_EXT_FILAS = "Filas";
        /// <summary>
        /// The text describes the separator between fields even though the name says columns;
        /// callers get whatever text is written here, whatever the name says.
        /// </summary>
        public const string ES_EXT_SEPARADOR_COLUMNAS = "Separador de campos";
        public const string ES_EXT_IGNORAR_PRIMER_ITEM = "Ignorar primer elemento";
        public const string ES_EXT_SELECCIONAR = "Seleccionar archivo";
        public const string ES_EXT_GUARDAR = "Lanzar";
        public const string ES_EXT_NOMBRE = "Nombre";
        public const string ES_EXT_APELLIDOS = "Apellidos";
        public const string ES_EXT_EMAIL = "Email";
        /// <summary>
        /// The accented letters and the inverted question marks used throughout this class live
        /// inside the string literals. The file must therefore stay in an encoding the compiler
        /// reads correctly, such as UTF-8, or these labels will come out garbled.
        /// </summary>
        public const string ES_EXT_CONTRASENA = "Contraseña";
        public const string ES_EXT_FECHA_NTO = "Fecha nacimiento";
        public const string ES_EXT_ACTIVO = "Activo";
        public const string ES_EXT_NEWSLETTER = "Newsletter";
        public const string ES_EXT_GRUPO_DEF = "Grupo por defecto";
        public const string ES_EXT_EMPRESA = "Empresa";
        /// <summary>
        /// SIRET, APE, WEB and NIF are stored exactly as written, uppercase, and are shown to the
        /// user with no further text.
        /// </summary>
        public const string ES_EXT_SIRET = "SIRET";
        public const string ES_EXT_APE = "APE";
        public const string ES_EXT_WEB = "WEB";
        public const string ES_EXT_NIF = "NIF";
        public const string ES_EXT_DIRECCION = "Dirección";
        public const string ES_EXT_MAS_DIRECCION = "Más dirección";
        public const string ES_EXT_COD_POS = "Cod.Post.";
        public const string ES_EXT_CIUDAD = "Ciudad";
        public const string ES_EXT_PAIS = "País";
        public const string ES_EXT_PROVINCIA = "Provincia";
        public const string ES_EXT_TELEFONO = "Teléfono";
        public const string ES_EXT_ALIAS = "Alias";
        //-------ESPAÑOL-------
        //-------Anglais------
        public const string EN_LOC_EDITAR_ESTADO = "Editar estado";
        /// <summary>
        /// The EN_LOC_ group has 73 constants. The PT_LOC_ and FR_LOC_ groups use the same 73
        /// suffixes in the same order, and each has the same Spanish text as its EN_LOC_
        /// counterpart. Changing a value in one group does not change the matching constant in the
        /// other two.
        /// </summary>
        public const string EN_LOC_NUEVO_ESTADO = "Nuevo estado";
        /// <summary>
        /// Unlike most labels here, this one and the next start with a lowercase letter. The case
        /// is part of the value and is displayed exactly as written.
        /// </summary>
        public const string EN_LOC_RECARGAR = "recargar";
        public const string EN_LOC_ELIMINAR_ESTADO = "eliminar estado";
        public const string EN_LOC_GUARDAR_CAMBIOS = "Guardar cambios";
        public const string EN_LOC_ID = "Id";
        public const string EN_LOC_NOMBRE = "Nombre";
        /// <summary>
        /// EN_LOC_ISO_CODE and EN_LOC_ISO both hold "Código ISO". They are two separate constants,
        /// so a screen that uses one will not pick up an edit made to the other.
        /// </summary>
        public const string EN_LOC_ISO_CODE = "Código ISO";
        public const string EN_LOC_ZONA = "Zona";
        /// <summary>
        /// EN_LOC_ACTIVO and EN_LOC_ACTIVA below hold the same text, "¿Activo?". Each must be
        /// edited on its own to keep them alike.
        /// </summary>
        public const string EN_LOC_ACTIVO = "¿Activo?";
        /// <summary>
        /// EN_LOC_LISTA_ESTADOS and EN_LOC_ESTADOS further down both hold "Estados". Both are used
        /// as plain headings with no article or "list" wording.
        /// </summary>
        public const string EN_LOC_LISTA_ESTADOS = "Estados";
        public const string EN_LOC_GUARDAR = "Guardar";
        public const string EN_LOC_PAIS = "País";
        public const string EN_LOC_ISO = "Código ISO";
        public const string EN_LOC_CREAR_ESTADO = "Crear estado";
        public const string EN_LOC_EDITAR_IMPUESTO = "Editar impuesto";
        public const string EN_LOC_NUEVO_IMPUESTO = "Nuevo impuesto";
        public const string EN_LOC_ELIMINAR_IMPUESTO = "Eliminar impuesto";
        /// <summary>
        /// EN_LOC_RATE and EN_LOC_TASA hold the same "Tasa (%)" text. The "(%)" suffix is part of
        /// the label itself.
        /// </summary>
        public const string EN_LOC_RATE = "Tasa (%)";
        public const string EN_LOC_ACTIVA = "¿Activo?";
        public const string EN_LOC_IMPUESTOS = "Impuestos";
        public const string EN_LOC_TASA = "Tasa (%)";
        public const string EN_LOC_CREAR_IMPUESTO = "Crear impuesto";
        public const string EN_LOC_NUEVA_MONEDA = "Nueva moneda";
        public const string EN_LOC_ELIMINAR_MONEDA = "Eliminar moneda";
        /// <summary>
        /// Same text as EN_LOC_COD_NUM_ISO. It labels the numeric ISO code, as opposed to the plain
        /// "Código ISO" labels above.
        /// </summary>
        public const string EN_LOC_ISO_NUM = "Número cod. ISO";
        public const string EN_LOC_SIMBOLO = "Símbolo";
        public const string EN_LOC_CAMBIO = "Cambio";
        /// <summary>
        /// The value is the bare verb "Editar". The other EDITAR_ labels add the object, for
        /// example "Editar país".
        /// </summary>
        public const string EN_LOC_EDICION_AVANZADA = "Editar";
        public const string EN_LOC_GENERAL_MONEDAS = "Monedas";
        public const string EN_LOC_ESPACIO_TRAS_SIMBOLO = "¿Espacio tras símbolo?";
        /// <summary>
        /// Lowercase like EN_LOC_RECARGAR. This question-style label keeps its leading inverted
        /// question mark.
        /// </summary>
        public const string EN_LOC_MONEDA_ACTIVADA = "¿activada?";
        public const string EN_LOC_MOSTRAR_DECIMALES = "¿Mostrar decimales?";
        public const string EN_LOC_COD_NUM_ISO = "Número cod. ISO";
        public const string EN_LOC_CREAR_MONEDA = "Crear moneda";
        public const string EN_LOC_EDITAR_PAIS = "Editar país";
        public const string EN_LOC_NUEVO_PAIS = "Nuevo país";
        public const string EN_LOC_ELIMINAR_PAIS = "Eliminar país";
        public const string EN_LOC_PREFIJO = "Prefijo";
        public const string EN_LOC_LISTA_PAISES = "Países";
        public const string EN_LOC_ESTADOS = "Estados";
        public const string EN_LOC_ETIQUETA_IMP = "¿Mostrar etiqueta Impuestos?";
        /// <summary>
        /// Phrased as a question, "¿Necesita NIF?". It is not the same text as ES_EXT_NIF, which is
        /// the bare "NIF" field label, so the two cannot be swapped.
        /// </summary>
        public const string EN_LOC_NIF = "¿Necesita NIF?";
        public const string EN_LOC_NECESITA_CP = "¿Necesita CP?";
        public const string EN_LOC_DIVISA = "Divisa";
        public const string EN_LOC_FORMATO = "Formato";
        public const string EN_LOC_CREAR_PAIS = "Crear país";
        public const string EN_LOC_EDITAR_REGLA_IMPUESTO = "Editar regla de impuestos";
        public const string EN_LOC_NUEVA_REGLA_IMPUESTO = "Nueva regla de impuestos";
        public const string EN_LOC_ELIMINAR_REGLA_IMPUESTO = "Eliminar regla de impuestos";
        public const string EN_LOC_LISTA_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const string EN_LOC_NUEVA_REGLA = "Nueva regla";
        /// <summary>
        /// The value is "Eliminar regla", shorter than EN_LOC_ELIMINAR_REGLA_IMPUESTO's "Eliminar
        /// regla de impuestos", even though the name refers to a line.
        /// </summary>
        public const string EN_LOC_ELIMINAR_LINEA = "Eliminar regla";
        public const string EN_LOC_ESTADO = "Estado";
        public const string EN_LOC_RANGO_CP = "Rango CP";
        public const string EN_LOC_DESCRIPCION = "Descripción";
        /// <summary>
        /// This value is plural ("Crear reglas de impuestos"). EN_LOC_CREAR_REGLA_IMPUESTOS further
        /// down is singular ("Crear regla de impuestos"). The names differ only by "DE", so check
        /// the text before picking one.
        /// </summary>
        public const string EN_LOC_CREAR_REGLA_DE_IMPUESTOS = "Crear reglas de impuestos";
        /// <summary>
        /// Together with EN_LOC_CP_FIN, this gives the two end labels for the range that
        /// EN_LOC_RANGO_CP names as a whole.
        /// </summary>
        public const string EN_LOC_CP_INICIO = "CP inicio";
        public const string EN_LOC_CP_FIN = "CP fin";
        public const string EN_LOC_CREAR_REGLA_IMPUESTOS = "Crear regla de impuestos";
        public const string EN_LOC_NUEVA_ZONA = "Nueva zona";
        public const string EN_LOC_ELIMINAR_ZONA = "Eliminar zona";
        public const string EN_LOC_LISTA_ZONA = "Lista de zonas";
        public const string EN_LOC_CREAR_ZONA = "Crear zona";
        /// <summary>
        /// Zone labels differ by context: EN_LOC_ZONA is just "Zona", while this one adds "horaria"
        /// for the time zone setting.
        /// </summary>
        public const string EN_LOC_ZONA_HOR = "Zona horaria";
        public const string EN_LOC_MONEDA_DEF = "Moneda por defecto";
        public const string EN_LOC_DISTANCIA = "Distancia";
        public const string EN_LOC_MEDIDA = "Medida";
        public const string EN_LOC_IDIOMA_DEF = "Idioma por defecto";
        public const string EN_LOC_PAIS_DEF = "País por defecto";
        public const string EN_LOC_PESO = "Peso";
        public const string EN_LOC_VOL = "Volumen";
        /// <summary>
        /// Last EN_LOC_ constant. The heading text for the localization settings sits at the end of
        /// the group, but the position of a declaration carries no meaning.
        /// </summary>
        public const string EN_LOC_CONFIGURACION_LOCALIZACION = "Configuración de localización";
        //-------Anglais------
        //-------Portugais------
        public const string PT_LOC_EDITAR_ESTADO = "Editar estado";
        /// <summary>
        /// PT_LOC_ copies the EN_LOC_ group line by line, suffix and value alike. Code written
        /// against the PT_LOC_ prefix only compiles for suffixes declared here, so a suffix added
        /// to one LOC group has to be added to this group as well.
        /// </summary>
        public const string PT_LOC_NUEVO_ESTADO = "Nuevo estado";
        public const string PT_LOC_RECARGAR = "recargar";
        public const string PT_LOC_ELIMINAR_ESTADO = "eliminar estado";
        public const string PT_LOC_GUARDAR_CAMBIOS = "Guardar cambios";
        public const string PT_LOC_ID = "Id";
        public const string PT_LOC_NOMBRE = "Nombre";
        /// <summary>
        /// PT_LOC_ISO_CODE and PT_LOC_ISO share the text "Código ISO", as in the EN_LOC_ group.
        /// </summary>
        public const string PT_LOC_ISO_CODE = "Código ISO";
        public const string PT_LOC_ZONA = "Zona";
        public const string PT_LOC_ACTIVO = "¿Activo?";
        public const string PT_LOC_LISTA_ESTADOS = "Estados";
        public const string PT_LOC_GUARDAR = "Guardar";
        public const string PT_LOC_PAIS = "País";
        public const string PT_LOC_ISO = "Código ISO";
        public const string PT_LOC_CREAR_ESTADO = "Crear estado";
        public const string PT_LOC_EDITAR_IMPUESTO = "Editar impuesto";
        public const string PT_LOC_NUEVO_IMPUESTO = "Nuevo impuesto";
        public const string PT_LOC_ELIMINAR_IMPUESTO = "Eliminar impuesto";
        /// <summary>
        /// PT_LOC_RATE and PT_LOC_TASA share "Tasa (%)"; editing one does not edit the other.
        /// </summary>
        public const string PT_LOC_RATE = "Tasa (%)";
        public const string PT_LOC_ACTIVA = "¿Activo?";
        public const string PT_LOC_IMPUESTOS = "Impuestos";
        public const string PT_LOC_TASA = "Tasa (%)";
        public const string PT_LOC_CREAR_IMPUESTO = "Crear impuesto";
        public const string PT_LOC_NUEVA_MONEDA = "Nueva moneda";
        public const string PT_LOC_ELIMINAR_MONEDA = "Eliminar moneda";
        public const string PT_LOC_ISO_NUM = "Número cod. ISO";
        public const string PT_LOC_SIMBOLO = "Símbolo";
        public const string PT_LOC_CAMBIO = "Cambio";
        public const string PT_LOC_EDICION_AVANZADA = "Editar";
        public const string PT_LOC_GENERAL_MONEDAS = "Monedas";
        public const string PT_LOC_ESPACIO_TRAS_SIMBOLO = "¿Espacio tras símbolo?";
        public const string PT_LOC_MONEDA_ACTIVADA = "¿activada?";
        public const string PT_LOC_MOSTRAR_DECIMALES = "¿Mostrar decimales?";
        /// <summary>
        /// Same text as PT_LOC_ISO_NUM above. The two are separate constants.
        /// </summary>
        public const string PT_LOC_COD_NUM_ISO = "Número cod. ISO";
        public const string PT_LOC_CREAR_MONEDA = "Crear moneda";
        public const string PT_LOC_EDITAR_PAIS = "Editar país";
        public const string PT_LOC_NUEVO_PAIS = "Nuevo país";
        public const string PT_LOC_ELIMINAR_PAIS = "Eliminar país";
        public const string PT_LOC_PREFIJO = "Prefijo";
        public const string PT_LOC_LISTA_PAISES = "Países";
        public const string PT_LOC_ESTADOS = "Estados";
        public const string PT_LOC_ETIQUETA_IMP = "¿Mostrar etiqueta Impuestos?";
        public const string PT_LOC_NIF = "¿Necesita NIF?";
        public const string PT_LOC_NECESITA_CP = "¿Necesita CP?";
        public const string PT_LOC_DIVISA = "Divisa";
        public const string PT_LOC_FORMATO = "Formato";
        public const string PT_LOC_CREAR_PAIS = "Crear país";
        public const string PT_LOC_EDITAR_REGLA_IMPUESTO = "Editar regla de impuestos";
        public const string PT_LOC_NUEVA_REGLA_IMPUESTO = "Nueva regla de impuestos";
        public const string PT_LOC_ELIMINAR_REGLA_IMPUESTO = "Eliminar regla de impuestos";
        public const string PT_LOC_LISTA_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const string PT_LOC_NUEVA_REGLA = "Nueva regla";
        public const string PT_LOC_ELIMINAR_LINEA = "Eliminar regla";
        public const string PT_LOC_ESTADO = "Estado";
        public const string PT_LOC_RANGO_CP = "Rango CP";
        public const string PT_LOC_DESCRIPCION = "Descripción";
        /// <summary>
        /// Plural text; PT_LOC_CREAR_REGLA_IMPUESTOS below is the singular form.
        /// </summary>
        public const string PT_LOC_CREAR_REGLA_DE_IMPUESTOS = "Crear reglas de impuestos";
        public const string PT_LOC_CP_INICIO = "CP inicio";
        public const string PT_LOC_CP_FIN = "CP fin";
        public const string PT_LOC_CREAR_REGLA_IMPUESTOS = "Crear regla de impuestos";
        public const string PT_LOC_NUEVA_ZONA = "Nueva zona";
        public const string PT_LOC_ELIMINAR_ZONA = "Eliminar zona";
        public const string PT_LOC_LISTA_ZONA = "Lista de zonas";
        public const string PT_LOC_CREAR_ZONA = "Crear zona";
        public const string PT_LOC_ZONA_HOR = "Zona horaria";
        public const string PT_LOC_MONEDA_DEF = "Moneda por defecto";
        public const string PT_LOC_DISTANCIA = "Distancia";
        public const string PT_LOC_MEDIDA = "Medida";
        public const string PT_LOC_IDIOMA_DEF = "Idioma por defecto";
        public const string PT_LOC_PAIS_DEF = "País por defecto";
        public const string PT_LOC_PESO = "Peso";
        public const string PT_LOC_VOL = "Volumen";
        /// <summary>
        /// Last PT_LOC_ constant. Its text matches EN_LOC_CONFIGURACION_LOCALIZACION and
        /// FR_LOC_CONFIGURACION_LOCALIZACION.
        /// </summary>
        public const string PT_LOC_CONFIGURACION_LOCALIZACION = "Configuración de localización";
        //-------Portugais------
        //-------Francais------
        public const string FR_LOC_EDITAR_ESTADO = "Editar estado";
        /// <summary>
        /// FR_LOC_ repeats the same 73 suffixes and texts again. Callers using this prefix
        /// therefore see exactly the text an EN_LOC_ or PT_LOC_ caller sees, unless the values are
        /// changed here.
        /// </summary>
        public const string FR_LOC_NUEVO_ESTADO = "Nuevo estado";
        public const string FR_LOC_RECARGAR = "recargar";
        public const string FR_LOC_ELIMINAR_ESTADO = "eliminar estado";
        public const string FR_LOC_GUARDAR_CAMBIOS = "Guardar cambios";
        public const string FR_LOC_ID = "Id";
        public const string FR_LOC_NOMBRE = "Nombre";
        /// <summary>
        /// FR_LOC_ISO_CODE and FR_LOC_ISO both hold "Código ISO", matching the pairs in the other
        /// LOC groups.
        /// </summary>
        public const string FR_LOC_ISO_CODE = "Código ISO";
        public const string FR_LOC_ZONA = "Zona";
        public const string FR_LOC_ACTIVO = "¿Activo?";
        public const string FR_LOC_LISTA_ESTADOS = "Estados";
        public const string FR_LOC_GUARDAR = "Guardar";
        public const string FR_LOC_PAIS = "País";
        public const string FR_LOC_ISO = "Código ISO";
        public const string FR_LOC_CREAR_ESTADO = "Crear estado";
        public const string FR_LOC_EDITAR_IMPUESTO = "Editar impuesto";
        public const string FR_LOC_NUEVO_IMPUESTO = "Nuevo impuesto";
        public const string FR_LOC_ELIMINAR_IMPUESTO = "Eliminar impuesto";
        /// <summary>
        /// FR_LOC_RATE and FR_LOC_TASA share "Tasa (%)".
        /// </summary>
        public const string FR_LOC_RATE = "Tasa (%)";
        public const string FR_LOC_ACTIVA = "¿Activo?";
        public const string FR_LOC_IMPUESTOS = "Impuestos";
        public const string FR_LOC_TASA = "Tasa (%)";
        public const string FR_LOC_CREAR_IMPUESTO = "Crear impuesto";
        public const string FR_LOC_NUEVA_MONEDA = "Nueva moneda";
        public const string FR_LOC_ELIMINAR_MONEDA = "Eliminar moneda";
        public const string FR_LOC_ISO_NUM = "Número cod. ISO";
        public const string FR_LOC_SIMBOLO = "Símbolo";
        public const string FR_LOC_CAMBIO = "Cambio";
        public const string FR_LOC_EDICION_AVANZADA = "Editar";
        public const string FR_LOC_GENERAL_MONEDAS = "Monedas";
        public const string FR_LOC_ESPACIO_TRAS_SIMBOLO = "¿Espacio tras símbolo?";
        /// <summary>
        /// Lowercase and phrased as a question, the same as in the other two LOC groups.
        /// </summary>
        public const string FR_LOC_MONEDA_ACTIVADA = "¿activada?";
        public const string FR_LOC_MOSTRAR_DECIMALES = "¿Mostrar decimales?";
        public const string FR_LOC_COD_NUM_ISO = "Número cod. ISO";
        public const string FR_LOC_CREAR_MONEDA = "Crear moneda";
        public const string FR_LOC_EDITAR_PAIS = "Editar país";
        public const string FR_LOC_NUEVO_PAIS = "Nuevo país";
        public const string FR_LOC_ELIMINAR_PAIS = "Eliminar país";
        public const string FR_LOC_PREFIJO = "Prefijo";
        public const string FR_LOC_LISTA_PAISES = "Países";
        public const string FR_LOC_ESTADOS = "Estados";
        public const string FR_LOC_ETIQUETA_IMP = "¿Mostrar etiqueta Impuestos?";
        public const string FR_LOC_NIF = "¿Necesita NIF?";
        public const string FR_LOC_NECESITA_CP = "¿Necesita CP?";
        public const string FR_LOC_DIVISA = "Divisa";
        public const string FR_LOC_FORMATO = "Formato";
        public const string FR_LOC_CREAR_PAIS = "Crear país";
        public const string FR_LOC_EDITAR_REGLA_IMPUESTO = "Editar regla de impuestos";
        public const string FR_LOC_NUEVA_REGLA_IMPUESTO = "Nueva regla de impuestos";
        public const string FR_LOC_ELIMINAR_REGLA_IMPUESTO = "Eliminar regla de impuestos";
        public const string FR_LOC_LISTA_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const string FR_LOC_NUEVA_REGLA = "Nueva regla";
        public const string FR_LOC_ELIMINAR_LINEA = "Eliminar regla";
        public const string FR_LOC_ESTADO = "Estado";
        public const string FR_LOC_RANGO_CP = "Rango CP";
        public const string FR_LOC_DESCRIPCION = "Descripción";
        /// <summary>
        /// Plural "reglas"; FR_LOC_CREAR_REGLA_IMPUESTOS is singular. Choose by the text the screen
        /// needs, not by the name.
        /// </summary>
        public const string FR_LOC_CREAR_REGLA_DE_IMPUESTOS = "Crear reglas de impuestos";
        public const string FR_LOC_CP_INICIO = "CP inicio";
        public const string FR_LOC_CP_FIN = "CP fin";
        public const string FR_LOC_CREAR_REGLA_IMPUESTOS = "Crear regla de impuestos";
        public const string FR_LOC_NUEVA_ZONA = "Nueva zona";
        public const string FR_LOC_ELIMINAR_ZONA = "Eliminar zona";
        public const string FR_LOC_LISTA_ZONA = "Lista de zonas";
        public const string FR_LOC_CREAR_ZONA = "Crear zona";
        public const string FR_LOC_ZONA_HOR = "Zona horaria";
        public const string FR_LOC_MONEDA_DEF = "Moneda por defecto";
        public const string FR_LOC_DISTANCIA = "Distancia";
        public const string FR_LOC_MEDIDA = "Medida";
        public const string FR_LOC_IDIOMA_DEF = "Idioma por defecto";
        public const string FR_LOC_PAIS_DEF = "País por defecto";
        public const string FR_LOC_PESO = "Peso";
        public const string FR_LOC_VOL = "Volumen";
        /// <summary>
        /// Final constant of the class.
        /// </summary>
        public const string FR_LOC_CONFIGURACION_LOCALIZACION = "Configuración de localización";
        //-------Francais------
    }
}
