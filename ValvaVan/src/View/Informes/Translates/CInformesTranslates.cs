/*
 * Holds the user-interface label texts as compile-time string constants on one static class,
 * grouped under comment headings by screen: ES_INF_ entries for the report screens, and EN_LOC_,
 * PT_LOC_ and FR_LOC_ entries for the localization screens. No member here chooses among them; a
 * caller names the constant it wants. Because they are const, C# copies each value into every
 * assembly that uses it, so a changed text only shows up after those callers are recompiled. Every
 * value, whatever its prefix, is written in Spanish, and the PT_LOC_ and FR_LOC_ sets repeat the
 * EN_LOC_ texts string for string.
 */
namespace ValvaVan.View.Informes.Translates
{
    /// <summary>
    /// Static and holding only constants, so there is no instance or state; members are reached as
    /// CInformesTranslates.NAME and, being const, can also appear in switch cases, attribute
    /// arguments and other constant expressions.
    /// </summary>
    public static class CInformesTranslates
    {
        // INFORME CLIENTES
        public const string ES_INF_INFORME_CLIENTES = "Informe de clientes";
        /// <summary>
        /// Heading text for the registration-date filter; the start and end labels that follow
        /// carry their own colon and space.
        /// </summary>
        public const string ES_INF_FECHA_DE_REGISTRO = "Fecha de registro";
        /// <summary>
        /// The value ends in a colon and a space, so a value concatenated straight after it is set
        /// off by one space; trimming the text would run the two together.
        /// </summary>
        public const string ES_INF_FECHA_DESDE = "Desde: ";
        public const string ES_INF_FECHA_HASTA = "Hasta: ";
        public const string ES_INF_ID_CLIENTE = "Filtrar por ID de cliente";
        /// <summary>
        /// Holds the same "Desde: " text as ES_INF_FECHA_DESDE, and ES_INF_HASTA likewise matches
        /// ES_INF_FECHA_HASTA; they are separate constants, so editing one leaves the other
        /// unchanged.
        /// </summary>
        public const string ES_INF_DESDE = "Desde: ";
        public const string ES_INF_HASTA = "Hasta: ";
        /// <summary>
        /// Spelled as the infinitive verb, matching ES_INF_CARGAR in the sales block and
        /// ES_INF_APLICAR in the inventory block.
        /// </summary>
        public const string ES_INF_GENERAR = "Generar";
        public const string ES_INF_FILTRO_GRUPOS = "Filtrar por grupo";
        public const string ES_INF_EDAD_CLIENTE = "Filtrar por edad";
        /// <summary>
        /// This text ends in a trailing space, unlike the other ES_INF_DESGLOSAR_ entries, so any
        /// exact-text comparison or width calculation sees one extra character.
        /// </summary>
        public const string ES_INF_DESGLOSAR_DIRECCIONES = "Desglosar direciones ";
        public const string ES_INF_DESGLOSAR_PEDIDOS = "Desglosar pedidos";
        public const string ES_INF_DESGLOSES = "Desgloses";

        // INFORME VENTAS 

        public const string ES_INF_INFORME_VENTAS = "Informe de ventas";
        /// <summary>
        /// The sales block declares no range or generate labels of its own; the only constants
        /// holding "Desde: ", "Hasta: " and "Generar" are the ones in the client block above.
        /// </summary>
        public const string ES_INF_FECHA_DE_VENTA = "Fecha de venta";
        public const string ES_INF_ID_PEDIDO = "Filtrar por ID de pedido";
        public const string ES_INF_FILTRO_ESTADOS = "Filtrar por estado";
        /// <summary>
        /// Ends in a colon with no trailing space, unlike ES_INF_DESDE and ES_INF_HASTA, so text
        /// appended directly to it is not separated.
        /// </summary>
        public const string ES_INF_ID = "Id:";
        public const string ES_INF_CARGAR = "Cargar";
        /// <summary>
        /// ES_INF_TODOS and the next constant, ES_INF_NINGUNO, are the all and none texts that sit
        /// beside the state filter.
        /// </summary>
        public const string ES_INF_TODOS = "Todos";
        public const string ES_INF_NINGUNO = "Ninguno";
        public const string ES_INF_DESGLOSAR_PRODUCTOS = "Desglosar productos";

        // INFORME PRODUCTOS

        public const string ES_INF_FILTRO_PROVEEDOR = "Filtrar proveedor";
        public const string ES_INF_FILTRO_FABRICANTE = "Filtrar fabricante";
        public const string ES_INF_FILTRO_CATEGORIAS = "Filtrar categorías";
        /// <summary>
        /// Unlike ES_INF_ID_CLIENTE and ES_INF_ID_PEDIDO, this value has no "Filtrar por" prefix,
        /// so the three ID labels read differently.
        /// </summary>
        public const string ES_INF_ID_PRODUCTO = "Id de producto";
        public const string ES_INF_ALMACENAR_PRODUCTOS = "Almacenar productos";
        /// <summary>
        /// The value is the plural noun "Almacenes", not a phrase ending in "en"; go by the text
        /// when placing it.
        /// </summary>
        public const string ES_INF_ALMACENAR_EN = "Almacenes";
        /// <summary>
        /// The product report title comes after its filter labels here, while the other report
        /// blocks open with their title; order has no effect on const fields.
        /// </summary>
        public const string ES_INF_INFORME_PRODUCTOS = "Informe de productos";
        public const string ES_INF_DESGLOSAR_COMBINACIONES = "Desglosar combinaciones";

        // INFORME INVENTARIO

        public const string ES_INF_INFORME_INVENTARIO = "Informe de inventario";
        /// <summary>
        /// The inventory block adds only three texts; its date range and ID labels have to come
        /// from the client and sales constants above.
        /// </summary>
        public const string ES_INF_CANTIDAD = "Cantidad";
        /// <summary>
        /// The only two-word action label in the report blocks; the others are the single verbs
        /// ES_INF_GENERAR and ES_INF_CARGAR.
        /// </summary>
        public const string ES_INF_APLICAR = "Aplicar filtro";

        // LOCALIZACIÓN

        #region LOCALIZACIÓN

        // ESTADOS
        public const string EN_LOC_EDITAR_ESTADO = "Editar estado";
        /// <summary>
        /// Despite the EN_ prefix, this value and every other EN_LOC_ value are Spanish.
        /// </summary>
        public const string EN_LOC_NUEVO_ESTADO = "Nuevo estado";
        /// <summary>
        /// Starts lowercase, as does EN_LOC_ELIMINAR_ESTADO, while most neighbouring labels are
        /// capitalized; callers get the text exactly as written.
        /// </summary>
        public const string EN_LOC_RECARGAR = "recargar";
        public const string EN_LOC_ELIMINAR_ESTADO = "eliminar estado";
        public const string EN_LOC_GUARDAR_CAMBIOS = "Guardar cambios";
        public const string EN_LOC_ID = "Id";
        public const string EN_LOC_NOMBRE = "Nombre";
        /// <summary>
        /// Same text as EN_LOC_ISO; both constants must be edited to change every place the label
        /// appears.
        /// </summary>
        public const string EN_LOC_ISO_CODE = "Código ISO";
        public const string EN_LOC_ZONA = "Zona";
        /// <summary>
        /// Same "¿Activo?" text as EN_LOC_ACTIVA in the tax block; that one also keeps the
        /// masculine form despite its name.
        /// </summary>
        public const string EN_LOC_ACTIVO = "¿Activo?";
        /// <summary>
        /// Same "Estados" text as EN_LOC_ESTADOS in the country block.
        /// </summary>
        public const string EN_LOC_LISTA_ESTADOS = "Estados";
        public const string EN_LOC_GUARDAR = "Guardar";
        public const string EN_LOC_PAIS = "País";
        public const string EN_LOC_ISO = "Código ISO";
        public const string EN_LOC_CREAR_ESTADO = "Crear estado";
        // IMPUESTOS
        public const string EN_LOC_EDITAR_IMPUESTO = "Editar impuesto";
        public const string EN_LOC_NUEVO_IMPUESTO = "Nuevo impuesto";
        public const string EN_LOC_ELIMINAR_IMPUESTO = "Eliminar impuesto";
        /// <summary>
        /// Same "Tasa (%)" text as EN_LOC_TASA; the percent sign is part of the label text itself.
        /// </summary>
        public const string EN_LOC_RATE = "Tasa (%)";
        public const string EN_LOC_ACTIVA = "¿Activo?";
        public const string EN_LOC_IMPUESTOS = "Impuestos";
        public const string EN_LOC_TASA = "Tasa (%)";
        public const string EN_LOC_CREAR_IMPUESTO = "Crear impuesto";
        // MONEDAS
        public const string EN_LOC_NUEVA_MONEDA = "Nueva moneda";
        public const string EN_LOC_ELIMINAR_MONEDA = "Eliminar moneda";
        /// <summary>
        /// Same text as EN_LOC_COD_NUM_ISO further down; both use the abbreviation "cod." with a
        /// period.
        /// </summary>
        public const string EN_LOC_ISO_NUM = "Número cod. ISO";
        public const string EN_LOC_SIMBOLO = "Símbolo";
        public const string EN_LOC_CAMBIO = "Cambio";
        /// <summary>
        /// The value is just "Editar", with nothing in it for the "avanzada" of the name.
        /// </summary>
        public const string EN_LOC_EDICION_AVANZADA = "Editar";
        public const string EN_LOC_GENERAL_MONEDAS = "Monedas";
        public const string EN_LOC_ESPACIO_TRAS_SIMBOLO = "¿Espacio tras símbolo?";
        /// <summary>
        /// Lowercase and feminine, unlike the capitalized masculine "¿Activo?" used for states and
        /// taxes.
        /// </summary>
        public const string EN_LOC_MONEDA_ACTIVADA = "¿activada?";
        public const string EN_LOC_MOSTRAR_DECIMALES = "¿Mostrar decimales?";
        public const string EN_LOC_COD_NUM_ISO = "Número cod. ISO";
        public const string EN_LOC_CREAR_MONEDA = "Crear moneda";
        // PAÍSES
        public const string EN_LOC_EDITAR_PAIS = "Editar país";
        public const string EN_LOC_NUEVO_PAIS = "Nuevo país";
        public const string EN_LOC_ELIMINAR_PAIS = "Eliminar país";
        public const string EN_LOC_PREFIJO = "Prefijo";
        public const string EN_LOC_LISTA_PAISES = "Países";
        public const string EN_LOC_ESTADOS = "Estados";
        /// <summary>
        /// These yes-or-no labels start with the inverted question mark and, like many values here,
        /// contain accented letters; the file has to be saved in an encoding that keeps them, such
        /// as UTF-8, or the shown text changes.
        /// </summary>
        public const string EN_LOC_ETIQUETA_IMP = "¿Mostrar etiqueta Impuestos?";
        public const string EN_LOC_NIF = "¿Necesita NIF?";
        public const string EN_LOC_NECESITA_CP = "¿Necesita CP?";
        public const string EN_LOC_DIVISA = "Divisa";
        public const string EN_LOC_FORMATO = "Formato";
        public const string EN_LOC_CREAR_PAIS = "Crear país";

        // REGLAS DE IMPUESTOS
        public const string EN_LOC_EDITAR_REGLA_IMPUESTO = "Editar regla de impuestos";
        public const string EN_LOC_NUEVA_REGLA_IMPUESTO = "Nueva regla de impuestos";
        public const string EN_LOC_ELIMINAR_REGLA_IMPUESTO = "Eliminar regla de impuestos";
        public const string EN_LOC_LISTA_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const string EN_LOC_NUEVA_REGLA = "Nueva regla";
        /// <summary>
        /// The value reads "Eliminar regla", not a phrase about a line.
        /// </summary>
        public const string EN_LOC_ELIMINAR_LINEA = "Eliminar regla";
        public const string EN_LOC_ESTADO = "Estado";
        public const string EN_LOC_RANGO_CP = "Rango CP";
        public const string EN_LOC_DESCRIPCION = "Descripción";
        /// <summary>
        /// Plural "reglas", while EN_LOC_CREAR_REGLA_IMPUESTOS holds the singular "regla"; the
        /// names differ only by "DE_".
        /// </summary>
        public const string EN_LOC_CREAR_REGLA_DE_IMPUESTOS = "Crear reglas de impuestos";
        /// <summary>
        /// EN_LOC_CP_INICIO and EN_LOC_CP_FIN are the two end labels; EN_LOC_RANGO_CP is the
        /// separate text for the range as a whole.
        /// </summary>
        public const string EN_LOC_CP_INICIO = "CP inicio";
        public const string EN_LOC_CP_FIN = "CP fin";
        public const string EN_LOC_CREAR_REGLA_IMPUESTOS = "Crear regla de impuestos";
        // ZONAS
        public const string EN_LOC_NUEVA_ZONA = "Nueva zona";
        public const string EN_LOC_ELIMINAR_ZONA = "Eliminar zona";
        /// <summary>
        /// Uses the "Lista de" wording, while EN_LOC_LISTA_ESTADOS and EN_LOC_LISTA_PAISES hold
        /// only the plural noun.
        /// </summary>
        public const string EN_LOC_LISTA_ZONA = "Lista de zonas";
        public const string EN_LOC_CREAR_ZONA = "Crear zona";
        public const string EN_LOC_ZONA_HOR = "Zona horaria";
        /// <summary>
        /// The "por defecto" labels here cover currency, language and country.
        /// </summary>
        public const string EN_LOC_MONEDA_DEF = "Moneda por defecto";
        public const string EN_LOC_DISTANCIA = "Distancia";
        public const string EN_LOC_MEDIDA = "Medida";
        public const string EN_LOC_IDIOMA_DEF = "Idioma por defecto";
        public const string EN_LOC_PAIS_DEF = "País por defecto";
        /// <summary>
        /// EN_LOC_PESO and EN_LOC_VOL sit with EN_LOC_DISTANCIA as the unit-category labels next to
        /// EN_LOC_MEDIDA.
        /// </summary>
        public const string EN_LOC_PESO = "Peso";
        public const string EN_LOC_VOL = "Volumen";
        // CONFIGURACIÓN DE LOCALIZACIÓN
        public const string EN_LOC_CONFIGURACION_LOCALIZACION = "Configuración de localización";

        // TRADUCCIONES A PORTUGUÊS
        // ESTADOS
        public const string PT_LOC_EDITAR_ESTADO = "Editar estado";
        /// <summary>
        /// Every PT_LOC_ constant has an EN_LOC_ constant with the same suffix and the same Spanish
        /// text; the heading comment names Portuguese, but the values do not differ from the
        /// EN_LOC_ set.
        /// </summary>
        public const string PT_LOC_NUEVO_ESTADO = "Nuevo estado";
        public const string PT_LOC_RECARGAR = "recargar";
        public const string PT_LOC_ELIMINAR_ESTADO = "eliminar estado";
        public const string PT_LOC_GUARDAR_CAMBIOS = "Guardar cambios";
        public const string PT_LOC_ID = "Id";
        public const string PT_LOC_NOMBRE = "Nombre";
        /// <summary>
        /// As in the EN set, PT_LOC_ISO_CODE and PT_LOC_ISO share one text, and so do PT_LOC_ACTIVO
        /// and PT_LOC_ACTIVA.
        /// </summary>
        public const string PT_LOC_ISO_CODE = "Código ISO";
        public const string PT_LOC_ZONA = "Zona";
        public const string PT_LOC_ACTIVO = "¿Activo?";
        public const string PT_LOC_LISTA_ESTADOS = "Estados";
        public const string PT_LOC_GUARDAR = "Guardar";
        public const string PT_LOC_PAIS = "País";
        public const string PT_LOC_ISO = "Código ISO";
        public const string PT_LOC_CREAR_ESTADO = "Crear estado";
        //IMPUESTOS
        public const string PT_LOC_EDITAR_IMPUESTO = "Editar impuesto";
        public const string PT_LOC_NUEVO_IMPUESTO = "Nuevo impuesto";
        public const string PT_LOC_ELIMINAR_IMPUESTO = "Eliminar impuesto";
        /// <summary>
        /// PT_LOC_RATE and PT_LOC_TASA repeat the shared "Tasa (%)" text of the EN pair.
        /// </summary>
        public const string PT_LOC_RATE = "Tasa (%)";
        public const string PT_LOC_ACTIVA = "¿Activo?";
        public const string PT_LOC_IMPUESTOS = "Impuestos";
        public const string PT_LOC_TASA = "Tasa (%)";
        public const string PT_LOC_CREAR_IMPUESTO = "Crear impuesto";
        //MONEDAS
        public const string PT_LOC_NUEVA_MONEDA = "Nueva moneda";
        public const string PT_LOC_ELIMINAR_MONEDA = "Eliminar moneda";
        /// <summary>
        /// Same text as PT_LOC_COD_NUM_ISO, mirroring the EN pair.
        /// </summary>
        public const string PT_LOC_ISO_NUM = "Número cod. ISO";
        public const string PT_LOC_SIMBOLO = "Símbolo";
        public const string PT_LOC_CAMBIO = "Cambio";
        public const string PT_LOC_EDICION_AVANZADA = "Editar";
        public const string PT_LOC_GENERAL_MONEDAS = "Monedas";
        public const string PT_LOC_ESPACIO_TRAS_SIMBOLO = "¿Espacio tras símbolo?";
        public const string PT_LOC_MONEDA_ACTIVADA = "¿activada?";
        public const string PT_LOC_MOSTRAR_DECIMALES = "¿Mostrar decimales?";
        public const string PT_LOC_COD_NUM_ISO = "Número cod. ISO";
        public const string PT_LOC_CREAR_MONEDA = "Crear moneda";
        // PAÍSES
        public const string PT_LOC_EDITAR_PAIS = "Editar país";
        public const string PT_LOC_NUEVO_PAIS = "Nuevo país";
        public const string PT_LOC_ELIMINAR_PAIS = "Eliminar país";
        public const string PT_LOC_PREFIJO = "Prefijo";
        public const string PT_LOC_LISTA_PAISES = "Países";
        /// <summary>
        /// Same "Estados" text as PT_LOC_LISTA_ESTADOS.
        /// </summary>
        public const string PT_LOC_ESTADOS = "Estados";
        public const string PT_LOC_ETIQUETA_IMP = "¿Mostrar etiqueta Impuestos?";
        public const string PT_LOC_NIF = "¿Necesita NIF?";
        public const string PT_LOC_NECESITA_CP = "¿Necesita CP?";
        public const string PT_LOC_DIVISA = "Divisa";
        public const string PT_LOC_FORMATO = "Formato";
        public const string PT_LOC_CREAR_PAIS = "Crear país";
        // REGLAS DE IMPUESTOS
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
        /// Keeps the same plural and singular split as the EN pair, here against
        /// PT_LOC_CREAR_REGLA_IMPUESTOS.
        /// </summary>
        public const string PT_LOC_CREAR_REGLA_DE_IMPUESTOS = "Crear reglas de impuestos";
        public const string PT_LOC_CP_INICIO = "CP inicio";
        public const string PT_LOC_CP_FIN = "CP fin";
        public const string PT_LOC_CREAR_REGLA_IMPUESTOS = "Crear regla de impuestos";
        // ZONAS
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
        // CONFIGURACIÓN DE LOCALIZACIÓN
        public const string PT_LOC_CONFIGURACION_LOCALIZACION = "Configuración de localización";

        // TRADUCCIONES A FRANCÉS

        // ESTADOS
        public const string FR_LOC_EDITAR_ESTADO = "Editar estado";
        /// <summary>
        /// Each FR_LOC_ constant matches its EN_LOC_ and PT_LOC_ counterparts in suffix and text;
        /// the heading names French, but the values are the same Spanish strings.
        /// </summary>
        public const string FR_LOC_NUEVO_ESTADO = "Nuevo estado";
        public const string FR_LOC_RECARGAR = "recargar";
        public const string FR_LOC_ELIMINAR_ESTADO = "eliminar estado";
        public const string FR_LOC_GUARDAR_CAMBIOS = "Guardar cambios";
        public const string FR_LOC_ID = "Id";
        public const string FR_LOC_NOMBRE = "Nombre";
        /// <summary>
        /// FR_LOC_ISO_CODE and FR_LOC_ISO share one text, as do FR_LOC_ACTIVO and FR_LOC_ACTIVA.
        /// </summary>
        public const string FR_LOC_ISO_CODE = "Código ISO";
        public const string FR_LOC_ZONA = "Zona";
        public const string FR_LOC_ACTIVO = "¿Activo?";
        public const string FR_LOC_LISTA_ESTADOS = "Estados";
        public const string FR_LOC_GUARDAR = "Guardar";
        public const string FR_LOC_PAIS = "País";
        public const string FR_LOC_ISO = "Código ISO";
        public const string FR_LOC_CREAR_ESTADO = "Crear estado";
        // IMPUESTOS
        public const string FR_LOC_EDITAR_IMPUESTO = "Editar impuesto";
        public const string FR_LOC_NUEVO_IMPUESTO = "Nuevo impuesto";
        public const string FR_LOC_ELIMINAR_IMPUESTO = "Eliminar impuesto";
        /// <summary>
        /// FR_LOC_RATE and FR_LOC_TASA both hold "Tasa (%)".
        /// </summary>
        public const string FR_LOC_RATE = "Tasa (%)";
        public const string FR_LOC_ACTIVA = "¿Activo?";
        public const string FR_LOC_IMPUESTOS = "Impuestos";
        public const string FR_LOC_TASA = "Tasa (%)";
        public const string FR_LOC_CREAR_IMPUESTO = "Crear impuesto";
        // MONEDAS
        public const string FR_LOC_NUEVA_MONEDA = "Nueva moneda";
        public const string FR_LOC_ELIMINAR_MONEDA = "Eliminar moneda";
        /// <summary>
        /// Same text as FR_LOC_COD_NUM_ISO.
        /// </summary>
        public const string FR_LOC_ISO_NUM = "Número cod. ISO";
        public const string FR_LOC_SIMBOLO = "Símbolo";
        public const string FR_LOC_CAMBIO = "Cambio";
        public const string FR_LOC_EDICION_AVANZADA = "Editar";
        public const string FR_LOC_GENERAL_MONEDAS = "Monedas";
        public const string FR_LOC_ESPACIO_TRAS_SIMBOLO = "¿Espacio tras símbolo?";
        public const string FR_LOC_MONEDA_ACTIVADA = "¿activada?";
        public const string FR_LOC_MOSTRAR_DECIMALES = "¿Mostrar decimales?";
        public const string FR_LOC_COD_NUM_ISO = "Número cod. ISO";
        public const string FR_LOC_CREAR_MONEDA = "Crear moneda";
        // PAÍSES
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
        // REGLAS DE IMPUESTOS
        public const string FR_LOC_EDITAR_REGLA_IMPUESTO = "Editar regla de impuestos";
        public const string FR_LOC_NUEVA_REGLA_IMPUESTO = "Nueva regla de impuestos";
        public const string FR_LOC_ELIMINAR_REGLA_IMPUESTO = "Eliminar regla de impuestos";
        public const string FR_LOC_LISTA_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const string FR_LOC_NUEVA_REGLA = "Nueva regla";
        /// <summary>
        /// As in the other two sets, the value reads "Eliminar regla".
        /// </summary>
        public const string FR_LOC_ELIMINAR_LINEA = "Eliminar regla";
        public const string FR_LOC_ESTADO = "Estado";
        public const string FR_LOC_RANGO_CP = "Rango CP";
        public const string FR_LOC_DESCRIPCION = "Descripción";
        /// <summary>
        /// Plural "reglas", against the singular in FR_LOC_CREAR_REGLA_IMPUESTOS.
        /// </summary>
        public const string FR_LOC_CREAR_REGLA_DE_IMPUESTOS = "Crear reglas de impuestos";
        public const string FR_LOC_CP_INICIO = "CP inicio";
        public const string FR_LOC_CP_FIN = "CP fin";
        public const string FR_LOC_CREAR_REGLA_IMPUESTOS = "Crear regla de impuestos";
        // ZONAS
        public const string FR_LOC_NUEVA_ZONA = "Nueva zona";
        public const string FR_LOC_ELIMINAR_ZONA = "Eliminar zona";
        /// <summary>
        /// Same "Lista de zonas" wording as the EN and PT zone lists.
        /// </summary>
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
        // CONFIGURACIÓN DE LOCALIZACIÓN
        public const string FR_LOC_CONFIGURACION_LOCALIZACION = "Configuración de localización";

        #endregion
    }
}
