/*
 * Holds the catalogue screens' fixed label texts as public string constants, grouped in four
 * blocks by the name prefixes ES_, EN_, PT_ and FR_. The class has no methods and no state, so
 * nothing here picks a language: a caller chooses the constant whose prefix matches the language
 * it wants and reads it directly. Inside a block, names mostly run prefix, then CAT_ or LOC_, then
 * a key that repeats across blocks. Because every member is const, the compiler copies each value
 * into the code that reads it.
 */
using System;
using System.Windows.Forms;

namespace ValvaVan.View.Catalogo.Translates
{
    /// <summary>
    /// Being static, the class cannot be created or derived from; members are read as
    /// CCatalogoTranslates.ES_CAT_GUARDAR and so on. Since the members are const, another assembly
    /// that reads one keeps the text it was compiled with, so a change to any value reaches that
    /// assembly only after it is rebuilt.
    /// </summary>
    public static class CCatalogoTranslates
    {

        // ES
        public const string ES_CAT_NOMBRE_PRODUCTO = "Nombre";
        /// <summary>
        /// Equal text matters wherever these constants meet. ES_CAT_PRODUCTOS and
        /// ES_CAT_NOMBRE_PRODUCTO both evaluate to "Nombre", so using both as case labels in one
        /// switch on a string is a compile-time duplicate-case error. A string comparison of a
        /// shown label also cannot tell which of the two produced it.
        /// </summary>
        public const string ES_CAT_PRODUCTOS = "Nombre";
        public const string ES_CAT_IDIOMA = "Idioma";
        /// <summary>
        /// Texts for the product's language-dependent description and search metadata: short and
        /// long description, short URL and the three meta fields. The category form has its own
        /// LOC_ meta labels further down, and they are not always spelled the same.
        /// ES_CAT_META_TITULO has "título" with an accent while ES_LOC_META_TIT has "titulo"
        /// without one, so comparing the two as strings gives false.
        /// </summary>
        public const string ES_CAT_DESCRIPCION_CORTA = "Descripción corta";
        public const string ES_CAT_DESCRIPCION = "Descripción";
        public const string ES_CAT_URL_AMIGABLE = "Url corta";
        public const string ES_CAT_META_TITULO = "Meta título";
        public const string ES_CAT_META_DESCRIPCION = "Meta descripción";
        public const string ES_CAT_META_PALABRAS = "Meta Palabras Clave";
        /// <summary>
        /// The "Tipo" heading is followed by the three type choices: plain product, pack and
        /// virtual product. ES_CAT_TIPO, further down, holds the same "Tipo" text as
        /// ES_CAT_TIPO_PRODUCTO, so the switch-label rule above applies to this pair too.
        /// </summary>
        public const string ES_CAT_TIPO_PRODUCTO = "Tipo";
        public const string ES_CAT_PRODUCTO = "Producto";
        public const string ES_CAT_PAQUETE = "Paquete";
        public const string ES_CAT_PRODUCTO_VIRTUAL = "Producto virtual";
        public const string ES_CAT_REFERENCIA = "Referencia";
        public const string ES_CAT_VISIBLE_EN = "Visible en";
        /// <summary>
        /// JAN codes use the same 13-digit layout as EAN-13, which is why one label covers both,
        /// while UPC keeps its own label. ES_CAT_EAN13, further down, holds the shorter "Ean13"
        /// with different capitals, so it is not interchangeable with this text in an exact
        /// comparison.
        /// </summary>
        public const string ES_CAT_EAN13_JAN = "EAN13 o JAN";
        public const string ES_CAT_UPC = "UPC";
        /// <summary>
        /// "Estado" is the heading for the condition words ES_CAT_NUEVO, ES_CAT_USADO and
        /// ES_CAT_RENOVADO further down, which read as its answers.
        /// </summary>
        public const string ES_CAT_ESTADO = "Estado";
        /// <summary>
        /// "Opciones" heads the next three texts: available for purchase, show price, and internet
        /// only.
        /// </summary>
        public const string ES_CAT_OPCIONES = "Opciones";
        public const string ES_CAT_DISPONIBLE_COMPRA = "Disponible para compra";
        public const string ES_CAT_MOSTRAR_PRECIO = "Mostrar precio";
        public const string ES_CAT_SOLO_EN_INTERNET = "Solo en internet";
        /// <summary>
        /// Price texts: supplier price, price without IVA, applicable tax and retail price with IVA
        /// included. The "P.V.P. IVA inc." text of ES_CAT_PVP_IVA appears unchanged in the EN_, PT_
        /// and FR_ blocks, so this label reads the same in every language.
        /// </summary>
        public const string ES_CAT_PRECIO_PROVEEDOR = "Precio en proveedor";
        public const string ES_CAT_PVP_NO_IVA = "Precio sin IVA";
        public const string ES_CAT_IMPUESTO = "Impuesto aplicable";
        public const string ES_CAT_PVP_IVA = "P.V.P. IVA inc.";
        public const string ES_CAT_EN_REBAJAS = "En rebajas";
        public const string ES_CAT_CATEGORIAS = "Categorías";
        /// <summary>
        /// ES_CAT_QUANTITY is the abbreviation "Uds.", while ES_CAT_CANTIDAD holds the full word
        /// "Cantidad". The two are distinct strings, so code that matches on one will not match the
        /// other.
        /// </summary>
        public const string ES_CAT_QUANTITY = "Uds.";
        public const string ES_CAT_CATEGORIA_DEFECTO = "Categoría por defecto";
        public const string ES_CAT_FABRICANTE = "Fabricante";
        /// <summary>
        /// These are short section titles: description and SEO, information, price, associations
        /// and transport. ES_CAT_PRECIO holds the bare word "Precio", which also starts several
        /// longer price texts in this block. A prefix test such as StartsWith("Precio") therefore
        /// matches ES_CAT_PRECIO_BASE, ES_CAT_PRECIO_UNITARIO and others as well.
        /// </summary>
        public const string ES_CAT_DESCRIPCION_SEO = "Descripción y SEO";
        public const string ES_CAT_INFO = "Información";
        public const string ES_CAT_PRECIO = "Precio";
        public const string ES_CAT_ASOCIACIONES = "Asociaciones";
        public const string ES_CAT_TRANSPORTE = "Transporte";
        public const string ES_CAT_TRANSPORTISTAS = "Transportistas";
        /// <summary>
        /// Dimension and weight labels. None of these texts names a unit, so any unit shown next to
        /// a value has to come from other text.
        /// </summary>
        public const string ES_CAT_ANCHO = "Ancho";
        public const string ES_CAT_ALTO = "Alto";
        public const string ES_CAT_PROFUNDIDAD = "Profundidad";
        public const string ES_CAT_PESO = "Peso";
        /// <summary>
        /// ES_CAT_COSTE_ADICIONAL and ES_CAT_PROFUNDO hold the same "Coste adicional" text, so the
        /// switch-label and comparison rule noted for "Nombre" applies to them as well.
        /// </summary>
        public const string ES_CAT_COSTE_ADICIONAL = "Coste adicional";
        /// <summary>
        /// The opening "¿" is part of the value, as Spanish questions require, while the EN text
        /// uses only the closing "?". This file also carries "¿", accented vowels, "ñ", "º" and
        /// "€". It must be saved in an encoding that keeps those characters, such as UTF-8, or the
        /// compiler reads different characters and the labels show altered text.
        /// </summary>
        public const string ES_CAT_HABILITADO = "¿Habilitado?";
        public const string ES_CAT_PROFUNDO = "Coste adicional";
        public const string ES_CAT_NUEVO = "Nuevo";
        public const string ES_CAT_USADO = "Usado";
        public const string ES_CAT_RENOVADO = "Renovado";
        /// <summary>
        /// The text ends in the word for "per" and names no unit of its own. Whatever follows it on
        /// screen is not part of this constant.
        /// </summary>
        public const string ES_CAT_E_POR = "€ por";
        public const string ES_CAT_PRECIO_UNITARIO = "Precio unitario";
        /// <summary>
        /// These four texts answer the "Visible en" heading: the whole store, the catalogue only,
        /// search only, or hidden.
        /// </summary>
        public const string ES_CAT_TODA_LA_TIENDA = "En toda la tienda";
        public const string ES_CAT_EN_CATALOGO = "En el catálogo";
        public const string ES_CAT_EN_BUSCADOR = "En el buscador";
        public const string ES_CAT_OCULTO = "Oculto";
        /// <summary>
        /// ES_CAT_ID is the lower-case "id" in all four blocks. The headings that follow are single
        /// short words. ES_CAT_CATEGORIA is written "Categoria" without an accent, while
        /// ES_CAT_CATEGORIAS has "Categorías", so the singular and plural differ by more than the
        /// final "s".
        /// </summary>
        public const string ES_CAT_ID = "id";
        public const string ES_CAT_IMAGEN = "Imagen";
        public const string ES_CAT_NOMBRE = "Nombre";
        public const string ES_CAT_CATEGORIA = "Categoria";
        public const string ES_CAT_PRECIO_BASE = "Precio Base";
        public const string ES_CAT_CANTIDAD = "Cantidad";
        /// <summary>
        /// Texts for image handling: choose an image, its inscription, the local path, whether it
        /// is the cover ("¿Portada?") and the image list title. ES_CAT_GUARDAR is the general
        /// "Guardar" save text that the other blocks also provide under the same key.
        /// </summary>
        public const string ES_CAT_SELECCIONAR_IMAGEN = "Seleccionar imagen";
        public const string ES_CAT_INSCRIPCION = "Inscripción";
        public const string ES_CAT_RUTA = "Ruta local";
        public const string ES_CAT_PORTADA = "¿Portada?";
        public const string ES_CAT_IMAGENES = "Imagenes";
        public const string ES_CAT_GUARDAR = "Guardar";
        /// <summary>
        /// Texts for combination price and weight effects: weight impact, price impact, impact on
        /// store price with and without IVA, and the store price with and without IVA.
        /// ES_CAT_IMPACTO at the end of the block repeats the "Impacto en precio" text of
        /// ES_CAT_IMPACTO_PRECIO.
        /// </summary>
        public const string ES_CAT_IMPACTO_PESO = "Impacto en peso";
        public const string ES_CAT_IMPACTO_PRECIO = "Impacto en precio";
        public const string ES_CAT_IMPACTO_PRECIO_TIENDA = "Impacto en el Precio de la Tienda";
        public const string ES_CAT_IMPACTO_IVA_PRECIO_TIENDA = "Impacto en el Precio de la Tienda con IVA";
        public const string ES_CAT_PRECIO_SIN_IVA_TIENDA = "Precio de la tienda";
        public const string ES_CAT_PRECIO_CON_IVA_TIENDA = "Precio de la tienda con IVA";
        /// <summary>
        /// Wholesale price, followed by the texts for combinations, the barcode field, image
        /// reload, new product and saving status changes. ES_CAT_VALIDAR_INLINE reads "Guardar
        /// cambios de estado", which differs from the plain ES_CAT_GUARDAR.
        /// </summary>
        public const string ES_CAT_PRECIO_MAYOR = "Precio mayorista";
        public const string ES_CAT_CREAR_COMBINACION = "Combinación";
        public const string ES_CAT_EAN13 = "Ean13";
        public const string ES_CAT_RECARGAR_IMAGEN = "Recargar imágenes";
        public const string ES_CAT_NUEVO_PRODUCTO = "Nuevo producto";
        public const string ES_CAT_VALIDAR_INLINE = "Guardar cambios de estado";
        /// <summary>
        /// Texts for stock and combination actions: quantities and storage, the combination list,
        /// generate and edit combination, advanced stock, store product and reload. ES_CAT_RECARGAR
        /// is the bare "Recargar", and ES_CAT_RECARGAR_IMAGEN above is the longer image-specific
        /// text.
        /// </summary>
        public const string ES_CAT_ALMACEN_CANTIDADES = "Cantidades y almacenado";
        public const string ES_CAT_COMBINACIONES = "Combinaciones";
        public const string ES_CAT_GENERADOR_COMBINACIONES = "Generar combinaciones";
        public const string ES_CAT_EDITAR_COMBINACION = "Editar combinación";
        public const string ES_CAT_GESTION_AVANZADA_STOCK = "Stock avanzado";
        public const string ES_CAT_ALMACENAR = "Almacenar producto";
        public const string ES_CAT_RECARGAR = "Recargar";
        /// <summary>
        /// Texts for attribute management: new, view values, delete and edit attribute, public
        /// name, type, multistore and the attribute generator. ES_CAT_MULTITIENDA and
        /// ES_LOC_MULTITIENDA hold the same "Multitienda" text as separate literals.
        /// </summary>
        public const string ES_CAT_NUEVO_ATRIBUTOS = "Nuevo atributo";
        public const string ES_CAT_VER_VALORES = "Ver valores";
        public const string ES_CAT_ELIMINAR_ATRIBUTO = "Eliminar atributo";
        public const string ES_CAT_EDITAR_ATRIBUTO = "Editar atributo";
        public const string ES_CAT_NOMBRE_PUB = "Nombre público";
        public const string ES_CAT_TIPO = "Tipo";
        public const string ES_CAT_MULTITIENDA = "Multitienda";
        public const string ES_CAT_GENERAR_ATRIBUTOS = "Generador de atributos";
        public const string ES_CAT_ATRIBUTOS_VALORES = "Atributos y valores";
        /// <summary>
        /// Texts for attribute value management: new, edit and delete value, the value list title,
        /// the colour field and its picker. ES_CAT_VALORES is the longer "Valores del atributo",
        /// and ES_CAT_VALOR_ATRIBUTO is just "Valores".
        /// </summary>
        public const string ES_CAT_NUEVO_VALOR = "Nuevo valor";
        public const string ES_CAT_EDITAR_VALOR = "Editar valor";
        public const string ES_CAT_ELIMINAR_VALOR = "Eliminar valor";
        public const string ES_CAT_VALORES = "Valores del atributo";
        public const string ES_CAT_GRUPO_ATRIBUTO = "Atributos";
        public const string ES_CAT_COLOR = "Color";
        public const string ES_CAT_SELECCIONAR_COLOR = "Seleccionar color";
        public const string ES_CAT_VALOR_ATRIBUTO = "Valores";
        /// <summary>
        /// The LOC_ keys label the category form: root and parent category, image, friendly link,
        /// the three meta fields, multistore, groups, description, active flag and the create
        /// action. ES_LOC_IMAGEN and ES_CAT_IMAGEN both hold "Imagen", and ES_LOC_DESCRIPCION and
        /// ES_CAT_DESCRIPCION both hold "Descripción".
        /// </summary>
        public const string ES_LOC_CAT_ROOT = "Categoría root";
        public const string ES_LOC_CATEGORIA_PADRE = "Categoría padre";
        public const string ES_LOC_IMAGEN = "Imagen";
        public const string ES_LOC_ENLACE = "Enlace amigable";
        public const string ES_LOC_META_PAL = "Meta palabras clave";
        public const string ES_LOC_META_DESC = "Meta descripción";
        public const string ES_LOC_META_TIT = "Meta titulo";
        public const string ES_LOC_MULTITIENDA = "Multitienda";
        public const string ES_LOC_GRUPOS = "Grupos";
        public const string ES_LOC_DESCRIPCION = "Descripción";
        public const string ES_LOC_ACTIVA = "Activa";
        public const string ES_LOC_CREAR_CATEGORIA = "Crear categoría";

        /// <summary>
        /// Category and product editing titles. ES_CAT_EDICION_AVANZADA holds "Editar categoría",
        /// so the text is about a category even though its key names editing in general.
        /// </summary>
        public const string ES_CAT_DESCRIPCION_CATEG = "Descripción de la categoría";
        public const string ES_CAT_CATEG_ACTIVA = "Categoría activa";
        public const string ES_CAT_EDICION_AVANZADA = "Editar categoría";
        public const string ES_CAT_EDICION_PRODUCTO = "Editar producto";

        /// <summary>
        /// Texts for the category list: new category, delete and the list title.
        /// ES_CAT_LISTA_CATEGORIAS holds "Categorías", the same text as ES_CAT_CATEGORIAS.
        /// </summary>
        public const string ES_CAT_NUEVA_CATEGORIA = "Nueva categoría";
        public const string ES_CAT_ELIMINAR = "Eliminar";
        public const string ES_CAT_LISTA_CATEGORIAS = "Categorías";
        /// <summary>
        /// Texts for product label printing: the discounted-product tag, add product, generate, the
        /// list of products to label, the template choice, the title, the number of labels and the
        /// price printed on the label. ES_CAT_UDS holds "Nº Etiquetas", a count of labels, and is
        /// not the same text as ES_CAT_QUANTITY.
        /// </summary>
        public const string ES_CAT_ETIQUETA_PRECIO_REBAJADO = "Etiqueta de producto rebajado";

        public const string ES_CAT_ANADIR_PRODUCTOS = "Añadir producto";
        public const string ES_CAT_GENERAR = "Generar";
        public const string ES_CAT_PRODUCTOS_A_IMPRIMIR = "Productos a etiquetar";
        public const string ES_CAT_PLANTILLA = "Plantilla APLI";
        public const string ES_CAT_ETIQUETAS_DE_PRODUCTOS = "Etiquetas de productos";
        public const string ES_CAT_UDS = "Nº Etiquetas";
        public const string ES_CAT_PRECIO_A_MARCAR = "Precio etiqueta";
        /// <summary>
        /// ES_CAT_ATRIBUTOS repeats the "Atributos" text of ES_CAT_GRUPO_ATRIBUTO, and
        /// ES_CAT_IMPACTO repeats the "Impacto en precio" text of ES_CAT_IMPACTO_PRECIO. Each pair
        /// cannot share one switch, and string comparison cannot tell its members apart.
        /// </summary>
        public const string ES_CAT_ATRIBUTOS = "Atributos";
        public const string ES_CAT_IMPACTO = "Impacto en precio";


        // EN
        public const string EN_CAT_NOMBRE_PRODUCTO = "Name";
        public const string EN_CAT_PRODUCTOS = "Name";
        public const string EN_CAT_IDIOMA = "Language";
        public const string EN_CAT_DESCRIPCION_CORTA = "Short description";
        public const string EN_CAT_DESCRIPCION = "Description";
        public const string EN_CAT_URL_AMIGABLE = "Short Url";
        public const string EN_CAT_META_TITULO = "Meta title";
        public const string EN_CAT_META_DESCRIPCION = "Meta description";
        public const string EN_CAT_META_PALABRAS = "Meta Key Words";
        public const string EN_CAT_TIPO_PRODUCTO = "Type";
        public const string EN_CAT_PRODUCTO = "Product";
        public const string EN_CAT_PAQUETE = "Packet";
        public const string EN_CAT_PRODUCTO_VIRTUAL = "Virtual product";
        public const string EN_CAT_REFERENCIA = "Reference";
        public const string EN_CAT_VISIBLE_EN = "Visible in";
        public const string EN_CAT_EAN13_JAN = "EAN13 or JAN";
        public const string EN_CAT_UPC = "UPC";
        public const string EN_CAT_ESTADO = "Status";
        public const string EN_CAT_OPCIONES = "Options";
        public const string EN_CAT_DISPONIBLE_COMPRA = "Available to buy";
        public const string EN_CAT_MOSTRAR_PRECIO = "Show price";
        public const string EN_CAT_SOLO_EN_INTERNET = "Only on the internet";
        public const string EN_CAT_PRECIO_PROVEEDOR = "Provider price";
        public const string EN_CAT_PVP_NO_IVA = "Price without IVA";
        public const string EN_CAT_IMPUESTO = "Aplicable tax";
        /// <summary>
        /// The Spanish abbreviation is kept as the English value, so this constant equals
        /// ES_CAT_PVP_IVA character for character.
        /// </summary>
        public const string EN_CAT_PVP_IVA = "P.V.P. IVA inc.";
        public const string EN_CAT_EN_REBAJAS = "In sales";
        public const string EN_CAT_CATEGORIAS = "Categories";
        public const string EN_CAT_QUANTITY = "Units";
        public const string EN_CAT_CATEGORIA_DEFECTO = "Default category";
        public const string EN_CAT_FABRICANTE = "Maker";
        public const string EN_CAT_DESCRIPCION_SEO = "Description and SEO";
        public const string EN_CAT_INFO = "Information";
        public const string EN_CAT_PRECIO = "Price";
        public const string EN_CAT_ASOCIACIONES = "Asociations";
        public const string EN_CAT_TRANSPORTE = "Transport";
        public const string EN_CAT_ANCHO = "Width";
        public const string EN_CAT_ALTO = "Height";
        public const string EN_CAT_PROFUNDIDAD = "Depth";
        public const string EN_CAT_PESO = "Weight";
        public const string EN_CAT_COSTE_ADICIONAL = "Aditional cost";
        /// <summary>
        /// Unlike the ES_ value, this text has only the closing "?" and stays within plain ASCII.
        /// </summary>
        public const string EN_CAT_HABILITADO = "Enabled?";
        public const string EN_CAT_PROFUNDO = "Aditional cost";
        public const string EN_CAT_NUEVO = "New";
        public const string EN_CAT_USADO = "Used";
        public const string EN_CAT_RENOVADO = "Renewed";
        /// <summary>
        /// The text ends in "for" and names no unit of its own, like its Spanish counterpart.
        /// </summary>
        public const string EN_CAT_E_POR = "€ for";
        public const string EN_CAT_PRECIO_UNITARIO = "Unit price";
        public const string EN_CAT_TODA_LA_TIENDA = "Throughout the store";
        public const string EN_CAT_EN_CATALOGO = "In the catalog";
        public const string EN_CAT_EN_BUSCADOR = "In the search";
        public const string EN_CAT_OCULTO = "Hidden";
        /// <summary>
        /// Same "id" as in the other three blocks.
        /// </summary>
        public const string EN_CAT_ID = "id";
        public const string EN_CAT_IMAGEN = "Image";
        public const string EN_CAT_NOMBRE = "Name";
        public const string EN_CAT_CATEGORIA = "Category";
        public const string EN_CAT_PRECIO_BASE = "Base price";
        public const string EN_CAT_CANTIDAD = "Quantity";
        public const string EN_CAT_SELECCIONAR_IMAGEN = "Select image";
        public const string EN_CAT_INSCRIPCION = "Inscription";
        public const string EN_CAT_RUTA = "Local path";
        public const string EN_CAT_PORTADA = "Cover page?";
        public const string EN_CAT_IMAGENES = "Images";
        /// <summary>
        /// Store-price texts appear here before EN_CAT_GUARDAR, which is a different order from the
        /// ES_ block but has no effect on how constants are read. EN_CAT_IMPACTO_IVA_PRECIO_TIENDA
        /// begins with a lower-case "impact", unlike the other texts in this run.
        /// </summary>
        public const string EN_CAT_IMPACTO_PRECIO_TIENDA = "Impact on store price";
        public const string EN_CAT_IMPACTO_IVA_PRECIO_TIENDA = "impact on store price with IVA";
        public const string EN_CAT_PRECIO_SIN_IVA_TIENDA = "Store Price";
        public const string EN_CAT_PRECIO_CON_IVA_TIENDA = "Store Price with IVA";
        public const string EN_CAT_GUARDAR = "Save";
        public const string EN_CAT_IMPACTO_PESO = "Weight impact";
        public const string EN_CAT_IMPACTO_PRECIO = "Price impact";
        /// <summary>
        /// These two names have no CAT_ segment. EN_IMPACTO_PRECIO_TIENDA holds exactly the text of
        /// EN_CAT_IMPACTO_PRECIO_TIENDA. EN_IMPACTO_IVA_PRECIO_Tienda differs from
        /// EN_CAT_IMPACTO_IVA_PRECIO_TIENDA only in its capital "I". For that pair, string.Equals
        /// with StringComparison.Ordinal returns false, while OrdinalIgnoreCase returns true.
        /// </summary>
        public const string EN_IMPACTO_PRECIO_TIENDA = "Impact on store price";
        public const string EN_IMPACTO_IVA_PRECIO_Tienda = "Impact on store price with IVA";
        public const string EN_CAT_PRECIO_MAYOR = "Wholesale price";
        public const string EN_CAT_CREAR_COMBINACION = "Combination";
        public const string EN_CAT_EAN13 = "Ean13";
        public const string EN_CAT_RECARGAR_IMAGEN = "Reload images";
        public const string EN_CAT_NUEVO_PRODUCTO = "New product";
        public const string EN_CAT_VALIDAR_INLINE = "Save status changes";
        public const string EN_CAT_ALMACEN_CANTIDADES = "Quantities and stored quantities";
        public const string EN_CAT_COMBINACIONES = "Combinations";
        public const string EN_CAT_GENERADOR_COMBINACIONES = "Generate combinations";
        public const string EN_CAT_EDITAR_COMBINACION = "Edit combination";
        public const string EN_CAT_GESTION_AVANZADA_STOCK = "Advanced stock";
        public const string EN_CAT_ALMACENAR = "Almacenar producto";
        public const string EN_CAT_RECARGAR = "Reload";
        public const string EN_CAT_NUEVO_ATRIBUTOS = "New attribute";
        public const string EN_CAT_VER_VALORES = "Visualize values";
        public const string EN_CAT_ELIMINAR_ATRIBUTO = "Delete attribute";
        public const string EN_CAT_EDITAR_ATRIBUTO = "Edit attribute";
        public const string EN_CAT_NOMBRE_PUB = "Public name";
        public const string EN_CAT_TIPO = "Type";
        public const string EN_CAT_MULTITIENDA = "Multistore";
        public const string EN_CAT_GENERAR_ATRIBUTOS = "Attribute generator";
        public const string EN_CAT_ATRIBUTOS_VALORES = "Attributes and values";
        public const string EN_CAT_NUEVO_VALOR = "New value";
        public const string EN_CAT_EDITAR_VALOR = "Edit value";
        public const string EN_CAT_ELIMINAR_VALOR = "Delete value";
        public const string EN_CAT_VALORES = "Attribute values";
        public const string EN_CAT_GRUPO_ATRIBUTO = "Attributes";
        public const string EN_CAT_COLOR = "Colour";
        public const string EN_CAT_SELECCIONAR_COLOR = "Select colour";
        public const string EN_CAT_VALOR_ATRIBUTO = "Values";
        /// <summary>
        /// English LOC_ texts for the category form. EN_LOC_IMAGEN and EN_CAT_IMAGEN both hold
        /// "Image", and EN_LOC_MULTITIENDA and EN_CAT_MULTITIENDA both hold "Multistore".
        /// </summary>
        public const string EN_LOC_CAT_ROOT = "Root category";
        public const string EN_LOC_CATEGORIA_PADRE = "Father category";
        public const string EN_LOC_IMAGEN = "Image";
        public const string EN_LOC_ENLACE = "Friendly link";
        public const string EN_LOC_META_PAL = "Meta key words";
        public const string EN_LOC_META_DESC = "Meta description";
        public const string EN_LOC_META_TIT = "Meta title";
        public const string EN_LOC_MULTITIENDA = "Multistore";
        public const string EN_LOC_GRUPOS = "Groups";
        public const string EN_LOC_DESCRIPCION = "Description";
        public const string EN_LOC_ACTIVA = "Active";
        public const string EN_LOC_CREAR_CATEGORIA = "Create category";
        /// <summary>
        /// Category description, active flag and edit title, followed by the category list texts.
        /// EN_CAT_LISTA_CATEGORIAS and EN_CAT_CATEGORIAS both hold "Categories".
        /// </summary>
        public const string EN_CAT_DESCRIPCION_CATEG = "Category description";
        public const string EN_CAT_CATEG_ACTIVA = "Active category";
        public const string EN_CAT_EDICION_AVANZADA = "Edit category";

        public const string EN_CAT_NUEVA_CATEGORIA = "New category";
        public const string EN_CAT_ELIMINAR = "Delete";
        public const string EN_CAT_LISTA_CATEGORIAS = "Categories";
        public const string EN_CAT_ETIQUETA_PRECIO_REBAJADO = "Discounted product tag";

        /// <summary>
        /// English label-printing texts. EN_CAT_UDS is "Number of tags", and EN_CAT_PRECIO_A_MARCAR
        /// is "Price tag".
        /// </summary>
        public const string EN_CAT_ANADIR_PRODUCTOS = "Add product";
        public const string EN_CAT_GENERAR = "Generate";
        public const string EN_CAT_PRODUCTOS_A_IMPRIMIR = "Products to be tagged";
        public const string EN_CAT_PLANTILLA = "APLI template";
        public const string EN_CAT_ETIQUETAS_DE_PRODUCTOS = "Product tags";
        public const string EN_CAT_UDS = "Number of tags";
        public const string EN_CAT_PRECIO_A_MARCAR = "Price tag";




        // PT
        public const string PT_CAT_NOMBRE_PRODUCTO = "Nombre";
        public const string PT_CAT_PRODUCTOS = "Nombre";
        public const string PT_CAT_IDIOMA = "Idioma";
        public const string PT_CAT_DESCRIPCION_CORTA = "Descripción corta";
        public const string PT_CAT_DESCRIPCION = "Descripción";
        public const string PT_CAT_URL_AMIGABLE = "Url corta";
        public const string PT_CAT_META_TITULO = "Meta título";
        public const string PT_CAT_META_DESCRIPCION = "Meta descripción";
        public const string PT_CAT_META_PALABRAS = "Meta Palabras Clave";
        public const string PT_CAT_TIPO_PRODUCTO = "Tipo";
        public const string PT_CAT_PRODUCTO = "Producto";
        public const string PT_CAT_PAQUETE = "Paquete";
        public const string PT_CAT_PRODUCTO_VIRTUAL = "Producto virtual";
        public const string PT_CAT_REFERENCIA = "Referencia";
        public const string PT_CAT_VISIBLE_EN = "Visible en";
        public const string PT_CAT_EAN13_JAN = "EAN13 o JAN";
        public const string PT_CAT_UPC = "UPC";
        public const string PT_CAT_ESTADO = "Estado";
        public const string PT_CAT_OPCIONES = "Opciones";
        public const string PT_CAT_DISPONIBLE_COMPRA = "Disponible para compra";
        public const string PT_CAT_MOSTRAR_PRECIO = "Mostrar precio";
        public const string PT_CAT_SOLO_EN_INTERNET = "Solo en internet";
        public const string PT_CAT_PRECIO_PROVEEDOR = "Precio en proveedor";
        public const string PT_CAT_PVP_NO_IVA = "Precio sin IVA";
        public const string PT_CAT_IMPUESTO = "Impuesto aplicable";
        /// <summary>
        /// Same "P.V.P. IVA inc." text as in the other three blocks.
        /// </summary>
        public const string PT_CAT_PVP_IVA = "P.V.P. IVA inc.";
        public const string PT_CAT_EN_REBAJAS = "En rebajas";
        public const string PT_CAT_CATEGORIAS = "Categorías";
        public const string PT_CAT_QUANTITY = "Uds.";
        public const string PT_CAT_CATEGORIA_DEFECTO = "Categoría por defecto";
        public const string PT_CAT_FABRICANTE = "Fabricante";
        public const string PT_CAT_DESCRIPCION_SEO = "Descripción y SEO";
        public const string PT_CAT_INFO = "Información";
        public const string PT_CAT_PRECIO = "Precio";
        public const string PT_CAT_ASOCIACIONES = "Asociaciones";
        public const string PT_CAT_TRANSPORTE = "Transporte";
        public const string PT_CAT_ANCHO = "Ancho";
        public const string PT_CAT_ALTO = "Alto";
        public const string PT_CAT_PROFUNDIDAD = "Profundidad";
        public const string PT_CAT_PESO = "Peso";
        public const string PT_CAT_COSTE_ADICIONAL = "Coste adicional";
        /// <summary>
        /// Contains "¿", so the encoding note on the Spanish block applies to this line too.
        /// </summary>
        public const string PT_CAT_HABILITADO = "¿Habilitado?";
        public const string PT_CAT_PROFUNDO = "Coste adicional";
        public const string PT_CAT_NUEVO = "Nuevo";
        public const string PT_CAT_USADO = "Usado";
        public const string PT_CAT_RENOVADO = "Renovado";
        public const string PT_CAT_E_POR = "€ por";
        public const string PT_CAT_PRECIO_UNITARIO = "Precio unitario";
        public const string PT_CAT_TODA_LA_TIENDA = "En toda la tienda";
        public const string PT_CAT_EN_CATALOGO = "En el catálogo";
        public const string PT_CAT_EN_BUSCADOR = "En el buscador";
        public const string PT_CAT_OCULTO = "Oculto";
        /// <summary>
        /// Lower-case "id", as in every block.
        /// </summary>
        public const string PT_CAT_ID = "id";
        public const string PT_CAT_IMAGEN = "Imagen";
        public const string PT_CAT_NOMBRE = "Nombre";
        public const string PT_CAT_CATEGORIA = "Categoria";
        public const string PT_CAT_PRECIO_BASE = "Precio Base";
        public const string PT_CAT_CANTIDAD = "Cantidad";
        public const string PT_CAT_SELECCIONAR_IMAGEN = "Seleccionar imagen";
        public const string PT_CAT_INSCRIPCION = "Inscripción";
        public const string PT_CAT_RUTA = "Ruta local";
        public const string PT_CAT_PORTADA = "¿Portada?";
        public const string PT_CAT_IMAGENES = "Imagenes";
        /// <summary>
        /// PT_CAT_GUARDAR is followed directly by the weight and price impact texts and then the
        /// wholesale price. The surrounding keys match their ES_ partners in text.
        /// </summary>
        public const string PT_CAT_GUARDAR = "Guardar";
        public const string PT_CAT_IMPACTO_PESO = "Impacto en peso";
        public const string PT_CAT_IMPACTO_PRECIO = "Impacto en precio";
        public const string PT_CAT_PRECIO_MAYOR = "Precio mayorista";
        public const string PT_CAT_CREAR_COMBINACION = "Combinación";
        public const string PT_CAT_EAN13 = "Ean13";
        public const string PT_CAT_RECARGAR_IMAGEN = "Recargar imágenes";
        public const string PT_CAT_NUEVO_PRODUCTO = "Nuevo producto";
        public const string PT_CAT_VALIDAR_INLINE = "Guardar cambios de estado";
        public const string PT_CAT_ALMACEN_CANTIDADES = "Cantidades y almacenado";
        public const string PT_CAT_COMBINACIONES = "Combinaciones";
        public const string PT_CAT_GENERADOR_COMBINACIONES = "Generar combinaciones";
        public const string PT_CAT_EDITAR_COMBINACION = "Editar combinación";
        public const string PT_CAT_GESTION_AVANZADA_STOCK = "Stock avanzado";
        public const string PT_CAT_ALMACENAR = "Almacenar producto";
        public const string PT_CAT_RECARGAR = "Recargar";
        public const string PT_CAT_NUEVO_ATRIBUTOS = "Nuevo atributo";
        public const string PT_CAT_VER_VALORES = "Ver valores";
        public const string PT_CAT_ELIMINAR_ATRIBUTO = "Eliminar atributo";
        public const string PT_CAT_EDITAR_ATRIBUTO = "Editar atributo";
        public const string PT_CAT_NOMBRE_PUB = "Nombre público";
        public const string PT_CAT_TIPO = "Tipo";
        public const string PT_CAT_MULTITIENDA = "Multitienda";
        public const string PT_CAT_GENERAR_ATRIBUTOS = "Generador de atributos";
        public const string PT_CAT_ATRIBUTOS_VALORES = "Atributos y valores";
        public const string PT_CAT_NUEVO_VALOR = "Nuevo valor";
        public const string PT_CAT_EDITAR_VALOR = "Editar valor";
        public const string PT_CAT_ELIMINAR_VALOR = "Eliminar valor";
        public const string PT_CAT_VALORES = "Valores del atributo";
        public const string PT_CAT_GRUPO_ATRIBUTO = "Atributos";
        public const string PT_CAT_COLOR = "Color";
        public const string PT_CAT_SELECCIONAR_COLOR = "Seleccionar color";
        public const string PT_CAT_VALOR_ATRIBUTO = "Valores";
        /// <summary>
        /// PT_ category-form texts. PT_LOC_DESCRIPCION is "Descripcion" without an accent, so it
        /// does not compare equal to ES_LOC_DESCRIPCION, which holds "Descripción".
        /// </summary>
        public const string PT_LOC_CAT_ROOT = "Categoría root";
        public const string PT_LOC_CATEGORIA_PADRE = "Categoría padre";
        public const string PT_LOC_IMAGEN = "Imagen";
        public const string PT_LOC_ENLACE = "Enlace amigable";
        public const string PT_LOC_META_PAL = "Meta palabras clave";
        public const string PT_LOC_META_DESC = "Meta descripción";
        public const string PT_LOC_META_TIT = "Meta titulo";
        public const string PT_LOC_MULTITIENDA = "Multitienda";
        public const string PT_LOC_GRUPOS = "Grupos";
        public const string PT_LOC_DESCRIPCION = "Descripcion";
        public const string PT_LOC_ACTIVA = "Activa";
        public const string PT_LOC_CREAR_CATEGORIA = "Crear categoría";
        /// <summary>
        /// PT_CAT_DESCRIPCION_CATEG and PT_CAT_NUEVA_CATEGORIA write "categoria" without the accent
        /// that their ES_ partners carry. Equality checks between the two blocks therefore fail on
        /// these keys.
        /// </summary>
        public const string PT_CAT_DESCRIPCION_CATEG = "Descripción de la categoria";
        public const string PT_CAT_CATEG_ACTIVA = "Categoría activa";
        public const string PT_CAT_EDICION_AVANZADA = "Editar categoría";

        public const string PT_CAT_NUEVA_CATEGORIA = "Nueva categoria";
        public const string PT_CAT_ELIMINAR = "Eliminar";
        public const string PT_CAT_LISTA_CATEGORIAS = "Categorías";
        public const string PT_CAT_ETIQUETA_PRECIO_REBAJADO = "Etiqueta de producto rebajado";

        /// <summary>
        /// PT_ label-printing texts. Each one holds the same text as the ES_ constant with the same
        /// key.
        /// </summary>
        public const string PT_CAT_ANADIR_PRODUCTOS = "Añadir producto";
        public const string PT_CAT_GENERAR = "Generar";
        public const string PT_CAT_PRODUCTOS_A_IMPRIMIR = "Productos a etiquetar";
        public const string PT_CAT_PLANTILLA = "Plantilla APLI";
        public const string PT_CAT_ETIQUETAS_DE_PRODUCTOS = "Etiquetas de productos";
        public const string PT_CAT_UDS = "Nº Etiquetas";
        public const string PT_CAT_PRECIO_A_MARCAR = "Precio etiqueta";

        // FR
        public const string FR_CAT_NOMBRE_PRODUCTO = "Nombre";
        public const string FR_CAT_PRODUCTOS = "Nombre";
        public const string FR_CAT_IDIOMA = "Idioma";
        public const string FR_CAT_DESCRIPCION_CORTA = "Descripción corta";
        public const string FR_CAT_DESCRIPCION = "Descripción";
        public const string FR_CAT_URL_AMIGABLE = "Url corta";
        public const string FR_CAT_META_TITULO = "Meta título";
        public const string FR_CAT_META_DESCRIPCION = "Meta descripción";
        public const string FR_CAT_META_PALABRAS = "Meta Palabras Clave";
        public const string FR_CAT_TIPO_PRODUCTO = "Tipo";
        public const string FR_CAT_PRODUCTO = "Producto";
        public const string FR_CAT_PAQUETE = "Paquete";
        public const string FR_CAT_PRODUCTO_VIRTUAL = "Producto virtual";
        public const string FR_CAT_REFERENCIA = "Referencia";
        public const string FR_CAT_VISIBLE_EN = "Visible en";
        public const string FR_CAT_EAN13_JAN = "EAN13 o JAN";
        public const string FR_CAT_UPC = "UPC";
        public const string FR_CAT_ESTADO = "Estado";
        public const string FR_CAT_OPCIONES = "Opciones";
        public const string FR_CAT_DISPONIBLE_COMPRA = "Disponible para compra";
        public const string FR_CAT_MOSTRAR_PRECIO = "Mostrar precio";
        public const string FR_CAT_SOLO_EN_INTERNET = "Solo en internet";
        public const string FR_CAT_PRECIO_PROVEEDOR = "Precio en proveedor";
        public const string FR_CAT_PVP_NO_IVA = "Precio sin IVA";
        public const string FR_CAT_IMPUESTO = "Impuesto aplicable";
        /// <summary>
        /// Same "P.V.P. IVA inc." text as in the other three blocks.
        /// </summary>
        public const string FR_CAT_PVP_IVA = "P.V.P. IVA inc.";
        public const string FR_CAT_EN_REBAJAS = "En rebajas";
        public const string FR_CAT_CATEGORIAS = "Categorías";
        public const string FR_CAT_QUANTITY = "Uds.";
        public const string FR_CAT_CATEGORIA_DEFECTO = "Categoría por defecto";
        public const string FR_CAT_FABRICANTE = "Fabricante";
        public const string FR_CAT_DESCRIPCION_SEO = "Descripción y SEO";
        public const string FR_CAT_INFO = "Información";
        public const string FR_CAT_PRECIO = "Precio";
        public const string FR_CAT_ASOCIACIONES = "Asociaciones";
        public const string FR_CAT_TRANSPORTE = "Transporte";
        public const string FR_CAT_ANCHO = "Ancho";
        public const string FR_CAT_ALTO = "Alto";
        public const string FR_CAT_PROFUNDIDAD = "Profundidad";
        public const string FR_CAT_PESO = "Peso";
        public const string FR_CAT_COSTE_ADICIONAL = "Coste adicional";
        /// <summary>
        /// Contains "¿", so the file-encoding note applies here as well.
        /// </summary>
        public const string FR_CAT_HABILITADO = "¿Habilitado?";
        public const string FR_CAT_PROFUNDO = "Coste adicional";
        public const string FR_CAT_NUEVO = "Nuevo";
        public const string FR_CAT_USADO = "Usado";
        public const string FR_CAT_RENOVADO = "Renovado";
        public const string FR_CAT_E_POR = "€ por";
        public const string FR_CAT_PRECIO_UNITARIO = "Precio unitario";
        public const string FR_CAT_TODA_LA_TIENDA = "En toda la tienda";
        public const string FR_CAT_EN_CATALOGO = "En el catálogo";
        public const string FR_CAT_EN_BUSCADOR = "En el buscador";
        public const string FR_CAT_OCULTO = "Oculto";
        /// <summary>
        /// Lower-case "id", as in every block.
        /// </summary>
        public const string FR_CAT_ID = "id";
        public const string FR_CAT_IMAGEN = "Imagen";
        public const string FR_CAT_NOMBRE = "Nombre";
        public const string FR_CAT_CATEGORIA = "Categoria";
        public const string FR_CAT_PRECIO_BASE = "Precio Base";
        public const string FR_CAT_CANTIDAD = "Cantidad";
        public const string FR_CAT_SELECCIONAR_IMAGEN = "Seleccionar imagen";
        public const string FR_CAT_INSCRIPCION = "Inscripción";
        public const string FR_CAT_RUTA = "Ruta local";
        public const string FR_CAT_PORTADA = "¿Portada?";
        public const string FR_CAT_IMAGENES = "Imagenes";
        /// <summary>
        /// FR_CAT_GUARDAR and the impact texts after it hold the same text as their PT_ partners.
        /// </summary>
        public const string FR_CAT_GUARDAR = "Guardar";
        public const string FR_CAT_IMPACTO_PESO = "Impacto en peso";
        public const string FR_CAT_IMPACTO_PRECIO = "Impacto en precio";
        public const string FR_CAT_PRECIO_MAYOR = "Precio mayorista";
        public const string FR_CAT_CREAR_COMBINACION = "Combinación";
        public const string FR_CAT_EAN13 = "Ean13";
        public const string FR_CAT_RECARGAR_IMAGEN = "Recargar imágenes";
        public const string FR_CAT_NUEVO_PRODUCTO = "Nuevo producto";
        public const string FR_CAT_VALIDAR_INLINE = "Guardar cambios de estado";
        public const string FR_CAT_ALMACEN_CANTIDADES = "Cantidades y almacenado";
        public const string FR_CAT_COMBINACIONES = "Combinaciones";
        public const string FR_CAT_GENERADOR_COMBINACIONES = "Generar combinaciones";
        public const string FR_CAT_EDITAR_COMBINACION = "Editar combinación";
        public const string FR_CAT_GESTION_AVANZADA_STOCK = "Stock avanzado";
        public const string FR_CAT_ALMACENAR = "Almacenar producto";
        public const string FR_CAT_RECARGAR = "Recargar";
        public const string FR_CAT_NUEVO_ATRIBUTOS = "Nuevo atributo";
        public const string FR_CAT_VER_VALORES = "Ver valores";
        public const string FR_CAT_ELIMINAR_ATRIBUTO = "Eliminar atributo";
        public const string FR_CAT_EDITAR_ATRIBUTO = "Editar atributo";
        public const string FR_CAT_NOMBRE_PUB = "Nombre público";
        public const string FR_CAT_TIPO = "Tipo";
        public const string FR_CAT_MULTITIENDA = "Multitienda";
        public const string FR_CAT_GENERAR_ATRIBUTOS = "Generador de atributos";
        public const string FR_CAT_ATRIBUTOS_VALORES = "Atributos y valores";
        public const string FR_CAT_NUEVO_VALOR = "Nuevo valor";
        public const string FR_CAT_EDITAR_VALOR = "Editar valor";
        public const string FR_CAT_ELIMINAR_VALOR = "Eliminar valor";
        public const string FR_CAT_VALORES = "Valores del atributo";
        public const string FR_CAT_GRUPO_ATRIBUTO = "Atributos";
        public const string FR_CAT_COLOR = "Color";
        public const string FR_CAT_SELECCIONAR_COLOR = "Seleccionar color";
        public const string FR_CAT_VALOR_ATRIBUTO = "Valores";
        public const string FR_LOC_CAT_ROOT = "Categoría root";
        public const string FR_LOC_CATEGORIA_PADRE = "Categoría padre";
        public const string FR_LOC_IMAGEN = "Imagen";
        public const string FR_LOC_ENLACE = "Enlace amigable";
        public const string FR_LOC_META_PAL = "Meta palabras clave";
        public const string FR_LOC_META_DESC = "Meta descripción";
        public const string FR_LOC_META_TIT = "Meta titulo";
        public const string FR_LOC_MULTITIENDA = "Multitienda";
        public const string FR_LOC_GRUPOS = "Grupos";
        /// <summary>
        /// Like its PT_ partner, FR_LOC_DESCRIPCION is "Descripcion" without an accent, so it
        /// differs from ES_LOC_DESCRIPCION in a string comparison.
        /// </summary>
        public const string FR_LOC_DESCRIPCION = "Descripcion";
        public const string FR_LOC_ACTIVA = "Activa";
        public const string FR_LOC_CREAR_CATEGORIA = "Crear categoría";
        /// <summary>
        /// FR_CAT_DESCRIPCION_CATEG and FR_CAT_NUEVA_CATEGORIA spell "categoria" without an accent,
        /// the same as the PT_ block.
        /// </summary>
        public const string FR_CAT_DESCRIPCION_CATEG = "Descripción de la categoria";
        public const string FR_CAT_CATEG_ACTIVA = "Categoría activa";
        public const string FR_CAT_EDICION_AVANZADA = "Editar categoría";

        public const string FR_CAT_NUEVA_CATEGORIA = "Nueva categoria";
        public const string FR_CAT_ELIMINAR = "Eliminar";
        public const string FR_CAT_LISTA_CATEGORIAS = "Categorías";
        public const string FR_CAT_ETIQUETA_PRECIO_REBAJADO = "Etiqueta de producto rebajado";

        /// <summary>
        /// FR_ label-printing texts, ending with FR_CAT_PRECIO_A_MARCAR. Each matches its PT_
        /// partner in text.
        /// </summary>
        public const string FR_CAT_ANADIR_PRODUCTOS = "Añadir producto";
        public const string FR_CAT_GENERAR = "Generar";
        public const string FR_CAT_PRODUCTOS_A_IMPRIMIR = "Productos a etiquetar";
        public const string FR_CAT_PLANTILLA = "Plantilla APLI";
        public const string FR_CAT_ETIQUETAS_DE_PRODUCTOS = "Etiquetas de productos";
        public const string FR_CAT_UDS = "Nº Etiquetas";
        public const string FR_CAT_PRECIO_A_MARCAR = "Precio etiqueta";
    }
}
