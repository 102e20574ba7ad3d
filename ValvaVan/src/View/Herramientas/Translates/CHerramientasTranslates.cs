/*
 * Holds the fixed caption text for a set of tool screens as public const strings, with one copy
 * per prefix ES, EN, PT and FR, each prefix in its own region. Callers choose a caption by naming
 * the constant, so nothing here picks a language at run time; any choice between prefixes is made
 * by the code that reads these fields. Every EN, PT and FR value shown matches its ES counterpart
 * word for word, so the same suffix gives identical Spanish text whichever prefix is used. The ES
 * region has the longest list, and the class keeps no state and needs no call order.
 */
namespace ValvaVan.View.Herramientas.Translates
{
    /// <summary>
    /// Static and built only from const members, so it can never be instantiated and has no state
    /// to initialise. C# copies const values into each calling assembly at compile time, so editing
    /// a string here changes what another assembly shows only after that assembly is rebuilt too.
    /// </summary>
    public static class CHerramientasTranslates
    {
        #region ES
        //********************** CHerramientasDatosDeEmpresa *************************
        public const string ES_HER_DATOS_DE_EMPRESA = "Datos de la empresa";

        //********************** CHerramientasPlantillasFacturas *************************
        public const string ES_HER_NOTA_GENERAL = "Nota general";
        /// <summary>
        /// The accented í must survive the source encoding the compiler reads, just like the ñ and
        /// ó in values further down such as Contraseña, Año and Configuración; a file re-saved in a
        /// narrower encoding would change these captions without any compile error.
        /// </summary>
        public const string ES_HER_SALTO_DE_PAGINA = "Líneas para salto de página";
        /// <summary>
        /// Keep the invoice captions distinct when editing: this plural heading, the footer on the
        /// next line and the three template captions after it are separate constants. Changing one
        /// string never touches the others, even where their wording overlaps.
        /// </summary>
        public const string ES_HER_PLANTILLAS_FACTURA = "Plantillas de facturas";
        public const string ES_HER_PIE_FACTURA = "Pie de factura";
        public const string ES_HER_PLANTILLA_FACTURA_MANUAL = "Plantilla para factura manual";
        public const string ES_HER_PLANTILLA_FACTURA_WEB = "Plantilla para factura web";
        /// <summary>
        /// Despite the CABECERA name, the value begins with the same "Plantilla para" phrase as the
        /// manual and web captions above it. When searching the screens by visible text, look for
        /// that full phrase rather than a word taken from the constant name.
        /// </summary>
        public const string ES_HER_CABECERA_FACTURA = "Plantilla para cabecera de factura";
        /// <summary>
        /// A generic caption with no screen-specific wording. Every screen that references
        /// ES_HER_GUARDAR shows the same text, so a wording change here applies to all of them at
        /// once after rebuilding.
        /// </summary>
        public const string ES_HER_GUARDAR = "Guardar";
        public const string ES_HER_CUENTA_CORRIENTE = "Cuenta corriente";
        /// <summary>
        /// The bank-related captions hold label text only; the class stores no account data, so no
        /// real account number or holder name belongs in these values.
        /// </summary>
        public const string ES_HER_TITULAR_BANCARIO = "Titular cuenta bancaria";

        //********************** CHerramientasPlantillasPedidosProveedores *************************
        public const string ES_HER_PLANTILLAS_PEDIDOS_A_PROVEEDORES = "Plantillas para pedidos a proveedores";
        /// <summary>
        /// The supplier-order trio mirrors the invoice trio: footer, template and header. Here the
        /// header value starts with "Cabecera" and has no "Plantilla para" prefix, so the two sets
        /// differ in visible wording.
        /// </summary>
        public const string ES_HER_PIE_PEDIDOS_A_PROVEEDORES = "Pie de pedidos a proveedores";
        public const string ES_HER_PLANTILLA_PEDIDOS_A_PROVEEDORES = "Plantilla de pedidos a proveedores";
        public const string ES_HER_CABECERA_PEDIDOS_A_PROVEEDORES = "Cabecera de pedidos a proveedores";
        //********************** CHerramientasPlantillasInformes *************************

        public const string ES_HER_PLANTILLAS_INFORMES = "Plantillas de informes";
        public const string ES_HER_PIE_INFORMES = "Pie de informes";
        /// <summary>
        /// Each report caption is its own constant, so the heading, footer, template and header
        /// texts can be changed one at a time without affecting the invoice or supplier-order sets.
        /// </summary>
        public const string ES_HER_PLANTILLA_INFORMES = "Plantilla de inforomes";
        public const string ES_HER_CABECERA_INFORMES = "Cabecera de informes";
        /// <summary>
        /// Shared by name only with the template editors below; it is a separate constant from
        /// ES_HER_EDITOR_PLANTILLA, so renaming the editor title does not rename this caption.
        /// </summary>
        public const string ES_HER_CONFIGURAR_PLANTILLAS = "Configurar plantillas";

        //********************** CHerramientasModelo303Hacienda *************************
        public const string ES_HER_CALCULAR = "Calcular";
        /// <summary>
        /// The plain repercutido and soportado captions act as headings, and the rate-specific
        /// captions below carry their percentage inside the text.
        /// </summary>
        public const string ES_HER_IVA_REPERCUTIDO = "IVA repercutido";
        /// <summary>
        /// The rate is written into the caption itself, so 21, 10 and 4 each need their own
        /// constant; nothing here takes a format argument. Showing another rate means adding a new
        /// constant in each region that is meant to have it.
        /// </summary>
        public const string ES_HER_IVA_REPERCUTIDO_21 = "IVA repercutido (21%)";
        public const string ES_HER_IVA_REPERCUTIDO_10 = "IVA repercutido (10%)";
        public const string ES_HER_IVA_REPERCUTIDO_4 = "IVA repercutido (4%)";
        public const string ES_HER_IVA_SOPORTADO = "IVA soportado";
        /// <summary>
        /// The soportado set repeats the same three rates as the repercutido set, so the two lists
        /// keep the same suffix pattern (_21, _10, _4) for paired lookups.
        /// </summary>
        public const string ES_HER_IVA_SOPORTADO_21 = "IVA soportado (21%)";
        public const string ES_HER_IVA_SOPORTADO_10 = "IVA soportado (10%)";
        public const string ES_HER_IVA_SOPORTADO_4 = "IVA soportado (4%)";
        /// <summary>
        /// FIN is declared before INI; declaration order has no effect on const fields, so screens
        /// can reference them in any order.
        /// </summary>
        public const string ES_HER_FECHA_FIN = "Fecha de fin";
        public const string ES_HER_FECHA_INI = "Fecha de inicio";

        //********************** CHerramientasModelo130Hacienda *************************
        public const string ES_HER_MODELO_303_HACIENDA = "Modelo 303 Hacienda";
        public const string ES_HER_MODELO_390_HACIENDA = "Modelo 390 Hacienda";
        /// <summary>
        /// Contains ñ; a lossy source encoding would silently change this caption.
        /// </summary>
        public const string ES_HER_MODELO_ANO = "Año a calcular";
        /// <summary>
        /// The four totals cover every combination of compras or ventas with sin or con IVA; each
        /// suffix states both parts, so a new combination would follow the same TOTAL_x_y pattern.
        /// </summary>
        public const string ES_HER_TOTAL_COMPRAS_SIN_IVA = "Total compras sin IVA";
        public const string ES_HER_TOTAL_COMPRAS_CON_IVA = "Total compras con IVA";
        public const string ES_HER_TOTAL_VENTAS_SIN_IVA = "Total ventas sin IVA";
        public const string ES_HER_TOTAL_VENTAS_CON_IVA = "Total ventas con IVA";

        //********************** CHerramientasModelo347Hacienda *************************
        public const string ES_HER_MODELO_130_HACIENDA = "Modelo 130 Hacienda";

        //********************** CHerramientasModeloClientes347Hacienda *************************
        public const string ES_HER_MODELO_347_HACIENDA = "Modelo 347 Hacienda";
        /// <summary>
        /// The 347 client list has its own heading, separate from ES_HER_MODELO_347_HACIENDA, so
        /// its title can change without touching the tool name.
        /// </summary>
        public const string ES_HER_CLIENTES_MODELO_347_HACIENDA = "Clientes modelo 347 Hacienda";
        public const string ES_HER_NOMBRE_CLIENTE = "Nombre del cliente";
        /// <summary>
        /// The value does not repeat the words in the constant name: CANTIDAD_CON_IMPUESTOS shows
        /// "Total ventas cliente". Search by this text, not by the name, when tracing a column
        /// header back to its constant.
        /// </summary>
        public const string ES_HER_CANTIDAD_CON_IMPUESTOS = "Total ventas cliente";

        //********************** CHerramientasNameTemplate *************************
        public const string ES_HER_PLANTILLAS = "Plantillas";
        public const string ES_HER_ELIMINAR_PLANTILLA = "Eliminar plantilla";
        public const string ES_HER_RECARGAR = "Recargar";
        /// <summary>
        /// ES_PLAN_DUPLICAR_PLANTILLA further down holds the same text in a separate constant;
        /// changing one leaves the other as it is.
        /// </summary>
        public const string ES_HER_DUPLICAR_PLANTILLA = "Duplicar plantilla";
        /// <summary>
        /// EDITAR and EDITOR differ by one letter: this value is "Editar plantilla" (singular),
        /// while the next is "Editor de plantillas" (plural). Check which one a screen references
        /// before editing.
        /// </summary>
        public const string ES_HER_EDITAR_PLANTILLA = "Editar plantilla";
        public const string ES_HER_EDITOR_PLANTILLA = "Editor de plantillas";

        //********************** CInformeDuplicarNombre *************************
        public const string ES_PLAN_DUPLICAR_PLANTILLA = "Duplicar plantilla";
        /// <summary>
        /// A prompt caption for the new name; it holds no default name value, only the label shown
        /// next to the input.
        /// </summary>
        public const string ES_PLAN_NOMBRE_PLANTILLA_DUPLICADA = "Nombre para la plantilla duplicada";

        //********************** CPlantillasHerramientaLicencia *************************
        public const string ES_HER_LICENCIA = "Licencia";

        //********************** CHerramientasExportarFacturas *************************
        public const string ES_HER_CONFIGURACION_CORREO = "Configuración de correo";
        public const string ES_HER_SERVIDOR_SMTP = "Servidor SMTP";
        public const string ES_HER_SMTP_PUERTO = "Puerto SMTP";
        /// <summary>
        /// Only the caption for the password field. The class stores labels, never configured
        /// values, so no server, port, user or password setting belongs here.
        /// </summary>
        public const string ES_HER_CONTRASENA_SMTP = "Contraseña SMTP";
        public const string ES_HER_USUARIO_SMTP = "Usuario SMTP";
        public const string ES_HER_DOMINIO = "Dominio";
        public const string ES_HER_MAIL_DE = "Correo de";
        /// <summary>
        /// A caption for the SSL option; whether SSL is used is decided wherever the setting is
        /// read, not by this string.
        /// </summary>
        public const string ES_HER_USAR_SSL = "Usar SSL";
        public const string ES_HER_CONFIGURACION_GENERAL = "Configuración general";
        /// <summary>
        /// From here to the end of the ES region (picking, tracking, ticket, download and terminal
        /// captions), the constants exist only with the ES prefix in this class. Code that builds
        /// an EN, PT or FR name from one of these suffixes finds no matching field.
        /// </summary>
        public const string ES_HER_ACTIVAR_PICKING = "Activar picking mercancía";
        //********************** CHerramientasExportarFacturas *************************
        public const string ES_HER_CONFIG_PICKING = "Configuración de picking";
        /// <summary>
        /// A short single-word caption; it is a separate constant from
        /// ES_HER_CANTIDAD_CON_IMPUESTOS, whose text does not contain this word.
        /// </summary>
        public const string ES_HER_CANTIDAD = "Cantidad";


        //********************** CHerramientasEcologico *************************
        public const string ES_HER_TRACKING_ECOLOGICO = "Tracking ecológico";
        /// <summary>
        /// The value is "Nueva entrada" while the name says NUEVO_TRACKING, and
        /// ES_HER_CREAR_TRACKING below is a separate "Crear tracking" caption, so the two creation
        /// captions can differ.
        /// </summary>
        public const string ES_HER_NUEVO_TRACKING = "Nueva entrada";
        public const string ES_HER_EDITAR = "Editar";
        public const string ES_HER_ID = "Id";
        public const string ES_HER_CREAR_TRACKING = "Crear tracking";
        /// <summary>
        /// These tracking column captions are short abbreviations. Match them by value: OUT_INVOICE
        /// holds "F.Salida" and DATE_OUT_INVOICE holds "F.F.Salida", with no space after the dots.
        /// </summary>
        public const string ES_HER_OUT_INVOICE = "F.Salida";
        public const string ES_HER_DATE_OUT_INVOICE = "F.F.Salida";
        public const string ES_HER_OUT_LOT = "Lote Salida";
        public const string ES_HER_MANIPULATION = "Manipulación";
        public const string ES_HER_ENTRY_LOT = "Lote entrada";
        public const string ES_HER_DATE_EXPIRY = "F. Caducidad";
        /// <summary>
        /// In this entry pair DATE_ENTRY_INVOICE holds "F. entrada" and ENTRY_INVOICE holds "F.F.
        /// entrada", with a space after the last dot and a lower-case e, unlike the Salida pair
        /// above.
        /// </summary>
        public const string ES_HER_DATE_ENTRY_INVOICE = "F. entrada";
        public const string ES_HER_ENTRY_INVOICE = "F.F. entrada";
        /// <summary>
        /// P.Vendido and P.Recibido use the same dotted-abbreviation style with no space; keep that
        /// style when adding sibling columns so the headers line up.
        /// </summary>
        public const string ES_HER_PRODUCT_SOLD = "P.Vendido";
        public const string ES_HER_PRODUCT_ENTRY = "P.Recibido";
        public const string ES_HER_PROVEEDOR = "Proveedor";

        //********************** CHerramientasEcologico *************************
        public const string ES_HER_REFERENCIA = "Referencia";
        /// <summary>
        /// "F.Entrada" has a capital E and no space, so it is textually different from
        /// ES_HER_DATE_ENTRY_INVOICE ("F. entrada"); the two are not interchangeable when matching
        /// headers by text.
        /// </summary>
        public const string ES_HER_DATE_ENTRY = "F.Entrada";
        //********************** CHerramientasEcologico *************************

        public const string ES_HER_TICKETS = "Tickets";
        /// <summary>
        /// Close and view are separate action captions; ES_HER_ESTADO and ES_HER_TIPO below are
        /// column captions for the same list.
        /// </summary>
        public const string ES_HER_CERRAR_TICKET = "Cerrar ticket";
        public const string ES_HER_VER_TICKET = "Ver ticket";
        public const string ES_HER_CLIENTE = "Cliente";
        public const string ES_HER_MAIL = "Correo";
        public const string ES_HER_ESTADO = "Estado";
        /// <summary>
        /// Tipo de mensaje
        /// </summary>
        public const string ES_HER_TIPO = "Tipo de mensaje";

        //********************** CHerramientasDescargarFacturas *************************
        public const string ES_HER_DESCARGAR_FACTURAS = "Descargar facturas";
        public const string ES_HER_FECHA_FACTURA = "Fecha de factura";
        /// <summary>
        /// These two end with a colon and no trailing space, while ES_HER_DESDE and ES_HER_HASTA
        /// below end with ": ". Appending a value directly gives "Desde: 5" from ES_HER_DESDE but
        /// "Desde fecha:5" from this one.
        /// </summary>
        public const string ES_HER_FECHA_DESDE = "Desde fecha:";
        public const string ES_HER_FECHA_HASTA = "Hasta fecha:";
        public const string ES_HER_ID_FACTURA = "Id de factura";
        /// <summary>
        /// The trailing space is part of the value, so concatenating "Desde: " with "2" yields
        /// "Desde: 2" with no extra separator needed; trimming the value would run the text
        /// together.
        /// </summary>
        public const string ES_HER_DESDE = "Desde: ";
        public const string ES_HER_HASTA = "Hasta: ";
        public const string ES_HER_ABRIR_AL_GENERAR = "Abrir documentos al generar";
        public const string ES_HER_UNIR_EN_UN_SOLO_PDF = "Unir en un único documento";
        /// <summary>
        /// The name says SALIDA but the value is "Configuración"; go by the value when matching a
        /// section title on screen.
        /// </summary>
        public const string ES_HER_SALIDA = "Configuración";
        public const string ES_HER_GENERAR = "Generar";
        public const string ES_HER_ID_CLIENTE = "Id de cliente";
        public const string ES_HER_CARGAR = "Cargar";
        /// <summary>
        /// Written as a prompt rather than a field label, for use as a folder-selection caption.
        /// </summary>
        public const string ES_HER_CARPETA_SALIDA = "Seleccionar la carpeta de salida";

        //********************** CExportarFacturas2 **********************
        public const string ES_HER_TERMINALES = "Terminales";
        public const string ES_HER_TODOS = "Todos";
        public const string ES_HER_NINGUNO = "Ninguno";
        #endregion
        #region EN
        //********************** CHerramientasDatosDeEmpresa *************************
        public const string EN_HER_DATOS_DE_EMPRESA = "Datos de la empresa";

        //********************** CHerramientasPlantillasFacturas *************************
        public const string EN_HER_NOTA_GENERAL = "Nota general";
        /// <summary>
        /// The EN region repeats the ES suffixes under a new prefix, and each value here is the
        /// same Spanish text as its ES counterpart, including the same accents.
        /// </summary>
        public const string EN_HER_SALTO_DE_PAGINA = "Líneas para salto de página";
        public const string EN_HER_PLANTILLAS_FACTURA = "Plantillas de facturas";
        public const string EN_HER_PIE_FACTURA = "Pie de factura";
        public const string EN_HER_PLANTILLA_FACTURA_MANUAL = "Plantilla para factura manual";
        public const string EN_HER_PLANTILLA_FACTURA_WEB = "Plantilla para factura web";
        public const string EN_HER_CABECERA_FACTURA = "Plantilla para cabecera de factura";
        public const string EN_HER_GUARDAR = "Guardar";
        public const string EN_HER_CUENTA_CORRIENTE = "Cuenta corriente";
        public const string EN_HER_TITULAR_BANCARIO = "Titular cuenta bancaria";

        //********************** CHerramientasPlantillasPedidosProveedores *************************
        public const string EN_HER_PLANTILLAS_PEDIDOS_A_PROVEEDORES = "Plantillas para pedidos a proveedores";
        public const string EN_HER_PIE_PEDIDOS_A_PROVEEDORES = "Pie de pedidos a proveedores";
        public const string EN_HER_PLANTILLA_PEDIDOS_A_PROVEEDORES = "Plantilla de pedidos a proveedores";
        public const string EN_HER_CABECERA_PEDIDOS_A_PROVEEDORES = "Cabecera de pedidos a proveedores";
        //********************** CHerramientasPlantillasInformes *************************

        public const string EN_HER_PLANTILLAS_INFORMES = "Plantillas de informes";
        public const string EN_HER_PIE_INFORMES = "Pie de informes";
        /// <summary>
        /// Same value as ES_HER_PLANTILLA_INFORMES, character for character; screens reading either
        /// prefix show identical text.
        /// </summary>
        public const string EN_HER_PLANTILLA_INFORMES = "Plantilla de inforomes";
        public const string EN_HER_CABECERA_INFORMES = "Cabecera de informes";
        public const string EN_HER_CONFIGURAR_PLANTILLAS = "Configurar plantillas";

        //********************** CHerramientasModelo303Hacienda *************************
        public const string EN_HER_CALCULAR = "Calcular";
        public const string EN_HER_IVA_REPERCUTIDO = "IVA repercutido";
        /// <summary>
        /// The rates again sit inside the caption text, as in the ES region, so a new rate needs
        /// its own constant here too.
        /// </summary>
        public const string EN_HER_IVA_REPERCUTIDO_21 = "IVA repercutido (21%)";
        public const string EN_HER_IVA_REPERCUTIDO_10 = "IVA repercutido (10%)";
        public const string EN_HER_IVA_REPERCUTIDO_4 = "IVA repercutido (4%)";
        public const string EN_HER_IVA_SOPORTADO = "IVA soportado";
        public const string EN_HER_IVA_SOPORTADO_21 = "IVA soportado (21%)";
        public const string EN_HER_IVA_SOPORTADO_10 = "IVA soportado (10%)";
        public const string EN_HER_IVA_SOPORTADO_4 = "IVA soportado (4%)";
        public const string EN_HER_FECHA_FIN = "Fecha de fin";
        public const string EN_HER_FECHA_INI = "Fecha de inicio";

        //********************** CHerramientasModelo130Hacienda *************************
        public const string EN_HER_MODELO_303_HACIENDA = "Modelo 303 Hacienda";
        public const string EN_HER_MODELO_390_HACIENDA = "Modelo 390 Hacienda";
        public const string EN_HER_MODELO_ANO = "Año a calcular";
        public const string EN_HER_TOTAL_COMPRAS_SIN_IVA = "Total compras sin IVA";
        public const string EN_HER_TOTAL_COMPRAS_CON_IVA = "Total compras con IVA";
        public const string EN_HER_TOTAL_VENTAS_SIN_IVA = "Total ventas sin IVA";
        public const string EN_HER_TOTAL_VENTAS_CON_IVA = "Total ventas con IVA";

        //********************** CHerramientasModelo347Hacienda *************************
        public const string EN_HER_MODELO_130_HACIENDA = "Modelo 130 Hacienda";

        //********************** CHerramientasModeloClientes347Hacienda *************************
        public const string EN_HER_MODELO_347_HACIENDA = "Modelo 347 Hacienda";
        public const string EN_HER_CLIENTES_MODELO_347_HACIENDA = "Clientes modelo 347 Hacienda";
        public const string EN_HER_NOMBRE_CLIENTE = "Nombre del cliente";
        public const string EN_HER_CANTIDAD_CON_IMPUESTOS = "Total ventas cliente";

        //********************** CHerramientasNameTemplate *************************
        public const string EN_HER_PLANTILLAS = "Plantillas";
        public const string EN_HER_ELIMINAR_PLANTILLA = "Eliminar plantilla";
        public const string EN_HER_RECARGAR = "Recargar";
        public const string EN_HER_DUPLICAR_PLANTILLA = "Duplicar plantilla";
        public const string EN_HER_EDITAR_PLANTILLA = "Editar plantilla";
        public const string EN_HER_EDITOR_PLANTILLA = "Editor de plantillas";

        //********************** CInformeDuplicarNombre *************************
        public const string EN_PLAN_DUPLICAR_PLANTILLA = "Duplicar plantilla";
        public const string EN_PLAN_NOMBRE_PLANTILLA_DUPLICADA = "Nombre para la plantilla duplicada";

        //********************** CPlantillasHerramientaLicencia *************************
        public const string EN_HER_LICENCIA = "Licencia";

        //********************** CHerramientasExportarFacturas *************************
        public const string EN_HER_CONFIGURACION_CORREO = "Configuración de correo";
        /// <summary>
        /// The EN region ends after ES_HER_CONFIGURACION_GENERAL's counterpart; picking, tracking,
        /// download and terminal captions have no EN field in this class.
        /// </summary>
        public const string EN_HER_SERVIDOR_SMTP = "Servidor SMTP";
        public const string EN_HER_SMTP_PUERTO = "Puerto SMTP";
        public const string EN_HER_CONTRASENA_SMTP = "Contraseña SMTP";
        public const string EN_HER_USUARIO_SMTP = "Usuario SMTP";
        public const string EN_HER_DOMINIO = "Dominio";
        public const string EN_HER_MAIL_DE = "Correo de";
        public const string EN_HER_USAR_SSL = "Usar SSL";
        /// <summary>
        /// The last EN constant; the PT region that follows repeats the same suffix list.
        /// </summary>
        public const string EN_HER_CONFIGURACION_GENERAL = "Configuración general";

        #endregion

        #region PT
        //********************** CHerramientasDatosDeEmpresa *************************
        public const string PT_HER_DATOS_DE_EMPRESA = "Datos de la empresa";

        //********************** CHerramientasPlantillasFacturas *************************
        public const string PT_HER_NOTA_GENERAL = "Nota general";
        /// <summary>
        /// The PT region repeats the EN suffix list with the same Spanish values, including the
        /// accented í.
        /// </summary>
        public const string PT_HER_SALTO_DE_PAGINA = "Líneas para salto de página";
        public const string PT_HER_PLANTILLAS_FACTURA = "Plantillas de facturas";
        public const string PT_HER_PIE_FACTURA = "Pie de factura";
        public const string PT_HER_PLANTILLA_FACTURA_MANUAL = "Plantilla para factura manual";
        public const string PT_HER_PLANTILLA_FACTURA_WEB = "Plantilla para factura web";
        public const string PT_HER_CABECERA_FACTURA = "Plantilla para cabecera de factura";
        public const string PT_HER_GUARDAR = "Guardar";
        public const string PT_HER_CUENTA_CORRIENTE = "Cuenta corriente";
        public const string PT_HER_TITULAR_BANCARIO = "Titular cuenta bancaria";

        //********************** CHerramientasPlantillasPedidosProveedores *************************
        public const string PT_HER_PLANTILLAS_PEDIDOS_A_PROVEEDORES = "Plantillas para pedidos a proveedores";
        public const string PT_HER_PIE_PEDIDOS_A_PROVEEDORES = "Pie de pedidos a proveedores";
        public const string PT_HER_PLANTILLA_PEDIDOS_A_PROVEEDORES = "Plantilla de pedidos a proveedores";
        public const string PT_HER_CABECERA_PEDIDOS_A_PROVEEDORES = "Cabecera de pedidos a proveedores";
        //********************** CHerramientasPlantillasInformes *************************

        public const string PT_HER_PLANTILLAS_INFORMES = "Plantillas de informes";
        public const string PT_HER_PIE_INFORMES = "Pie de informes";
        public const string PT_HER_PLANTILLA_INFORMES = "Plantilla de inforomes";
        public const string PT_HER_CABECERA_INFORMES = "Cabecera de informes";
        public const string PT_HER_CONFIGURAR_PLANTILLAS = "Configurar plantillas";

        //********************** CHerramientasModelo303Hacienda *************************
        public const string PT_HER_CALCULAR = "Calcular";
        public const string PT_HER_IVA_REPERCUTIDO = "IVA repercutido";
        public const string PT_HER_IVA_REPERCUTIDO_21 = "IVA repercutido (21%)";
        public const string PT_HER_IVA_REPERCUTIDO_10 = "IVA repercutido (10%)";
        public const string PT_HER_IVA_REPERCUTIDO_4 = "IVA repercutido (4%)";
        public const string PT_HER_IVA_SOPORTADO = "IVA soportado";
        public const string PT_HER_IVA_SOPORTADO_21 = "IVA soportado (21%)";
        public const string PT_HER_IVA_SOPORTADO_10 = "IVA soportado (10%)";
        public const string PT_HER_IVA_SOPORTADO_4 = "IVA soportado (4%)";
        public const string PT_HER_FECHA_FIN = "Fecha de fin";
        public const string PT_HER_FECHA_INI = "Fecha de inicio";

        //********************** CHerramientasModelo130Hacienda *************************
        public const string PT_HER_MODELO_303_HACIENDA = "Modelo 303 Hacienda";
        public const string PT_HER_MODELO_390_HACIENDA = "Modelo 390 Hacienda";
        /// <summary>
        /// Contains ñ, like its ES and EN counterparts, so the same encoding concern applies.
        /// </summary>
        public const string PT_HER_MODELO_ANO = "Año a calcular";
        public const string PT_HER_TOTAL_COMPRAS_SIN_IVA = "Total compras sin IVA";
        public const string PT_HER_TOTAL_COMPRAS_CON_IVA = "Total compras con IVA";
        public const string PT_HER_TOTAL_VENTAS_SIN_IVA = "Total ventas sin IVA";
        public const string PT_HER_TOTAL_VENTAS_CON_IVA = "Total ventas con IVA";

        //********************** CHerramientasModelo347Hacienda *************************
        public const string PT_HER_MODELO_130_HACIENDA = "Modelo 130 Hacienda";

        //********************** CHerramientasModeloClientes347Hacienda *************************
        public const string PT_HER_MODELO_347_HACIENDA = "Modelo 347 Hacienda";
        public const string PT_HER_CLIENTES_MODELO_347_HACIENDA = "Clientes modelo 347 Hacienda";
        public const string PT_HER_NOMBRE_CLIENTE = "Nombre del cliente";
        public const string PT_HER_CANTIDAD_CON_IMPUESTOS = "Total ventas cliente";

        //********************** CHerramientasNameTemplate *************************
        public const string PT_HER_PLANTILLAS = "Plantillas";
        public const string PT_HER_ELIMINAR_PLANTILLA = "Eliminar plantilla";
        public const string PT_HER_RECARGAR = "Recargar";
        public const string PT_HER_DUPLICAR_PLANTILLA = "Duplicar plantilla";
        public const string PT_HER_EDITAR_PLANTILLA = "Editar plantilla";
        public const string PT_HER_EDITOR_PLANTILLA = "Editor de plantillas";

        //********************** CInformeDuplicarNombre *************************
        public const string PT_PLAN_DUPLICAR_PLANTILLA = "Duplicar plantilla";
        public const string PT_PLAN_NOMBRE_PLANTILLA_DUPLICADA = "Nombre para la plantilla duplicada";

        //********************** CPlantillasHerramientaLicencia *************************
        public const string PT_HER_LICENCIA = "Licencia";

        //********************** CHerramientasExportarFacturas *************************
        public const string PT_HER_CONFIGURACION_CORREO = "Configuración de correo";
        /// <summary>
        /// As in the other regions, these are captions only; no mail setting value is stored in
        /// this class.
        /// </summary>
        public const string PT_HER_SERVIDOR_SMTP = "Servidor SMTP";
        public const string PT_HER_SMTP_PUERTO = "Puerto SMTP";
        public const string PT_HER_CONTRASENA_SMTP = "Contraseña SMTP";
        public const string PT_HER_USUARIO_SMTP = "Usuario SMTP";
        public const string PT_HER_DOMINIO = "Dominio";
        public const string PT_HER_MAIL_DE = "Correo de";
        public const string PT_HER_USAR_SSL = "Usar SSL";
        /// <summary>
        /// The last PT constant; the PT region stops at the same point as EN, after the mail block.
        /// </summary>
        public const string PT_HER_CONFIGURACION_GENERAL = "Configuración general";
        #endregion
        #region FR
        //********************** CHerramientasDatosDeEmpresa *************************
        public const string FR_HER_DATOS_DE_EMPRESA = "Datos de la empresa";

        //********************** CHerramientasPlantillasFacturas *************************
        public const string FR_HER_NOTA_GENERAL = "Nota general";
        /// <summary>
        /// The FR region repeats the same suffixes and Spanish values once more, so every prefix
        /// shown returns identical text for a given suffix.
        /// </summary>
        public const string FR_HER_SALTO_DE_PAGINA = "Líneas para salto de página";
        public const string FR_HER_PLANTILLAS_FACTURA = "Plantillas de facturas";
        public const string FR_HER_PIE_FACTURA = "Pie de factura";
        public const string FR_HER_PLANTILLA_FACTURA_MANUAL = "Plantilla para factura manual";
        public const string FR_HER_PLANTILLA_FACTURA_WEB = "Plantilla para factura web";
        public const string FR_HER_CABECERA_FACTURA = "Plantilla para cabecera de factura";
        public const string FR_HER_GUARDAR = "Guardar";
        public const string FR_HER_CUENTA_CORRIENTE = "Cuenta corriente";
        public const string FR_HER_TITULAR_BANCARIO = "Titular cuenta bancaria";

        //********************** CHerramientasPlantillasPedidosProveedores *************************
        public const string FR_HER_PLANTILLAS_PEDIDOS_A_PROVEEDORES = "Plantillas para pedidos a proveedores";
        public const string FR_HER_PIE_PEDIDOS_A_PROVEEDORES = "Pie de pedidos a proveedores";
        public const string FR_HER_PLANTILLA_PEDIDOS_A_PROVEEDORES = "Plantilla de pedidos a proveedores";
        public const string FR_HER_CABECERA_PEDIDOS_A_PROVEEDORES = "Cabecera de pedidos a proveedores";
        //********************** CHerramientasPlantillasInformes *************************

        public const string FR_HER_PLANTILLAS_INFORMES = "Plantillas de informes";
        public const string FR_HER_PIE_INFORMES = "Pie de informes";
        public const string FR_HER_PLANTILLA_INFORMES = "Plantilla de inforomes";
        public const string FR_HER_CABECERA_INFORMES = "Cabecera de informes";
        public const string FR_HER_CONFIGURAR_PLANTILLAS = "Configurar plantillas";

        //********************** CHerramientasModelo303Hacienda *************************
        public const string FR_HER_CALCULAR = "Calcular";
        public const string FR_HER_IVA_REPERCUTIDO = "IVA repercutido";
        public const string FR_HER_IVA_REPERCUTIDO_21 = "IVA repercutido (21%)";
        public const string FR_HER_IVA_REPERCUTIDO_10 = "IVA repercutido (10%)";
        public const string FR_HER_IVA_REPERCUTIDO_4 = "IVA repercutido (4%)";
        public const string FR_HER_IVA_SOPORTADO = "IVA soportado";
        public const string FR_HER_IVA_SOPORTADO_21 = "IVA soportado (21%)";
        public const string FR_HER_IVA_SOPORTADO_10 = "IVA soportado (10%)";
        public const string FR_HER_IVA_SOPORTADO_4 = "IVA soportado (4%)";
        public const string FR_HER_FECHA_FIN = "Fecha de fin";
        public const string FR_HER_FECHA_INI = "Fecha de inicio";

        //********************** CHerramientasModelo130Hacienda *************************
        public const string FR_HER_MODELO_303_HACIENDA = "Modelo 303 Hacienda";
        /// <summary>
        /// Same text as ES_HER_MODELO_390_HACIENDA; each prefix keeps its own copy, so each one has
        /// to be edited separately.
        /// </summary>
        public const string FR_HER_MODELO_390_HACIENDA = "Modelo 390 Hacienda";
        public const string FR_HER_MODELO_ANO = "Año a calcular";
        public const string FR_HER_TOTAL_COMPRAS_SIN_IVA = "Total compras sin IVA";
        public const string FR_HER_TOTAL_COMPRAS_CON_IVA = "Total compras con IVA";
        public const string FR_HER_TOTAL_VENTAS_SIN_IVA = "Total ventas sin IVA";
        public const string FR_HER_TOTAL_VENTAS_CON_IVA = "Total ventas con IVA";

        //********************** CHerramientasModelo347Hacienda *************************
        public const string FR_HER_MODELO_130_HACIENDA = "Modelo 130 Hacienda";

        //********************** CHerramientasModeloClientes347Hacienda *************************
        public const string FR_HER_MODELO_347_HACIENDA = "Modelo 347 Hacienda";
        public const string FR_HER_CLIENTES_MODELO_347_HACIENDA = "Clientes modelo 347 Hacienda";
        public const string FR_HER_NOMBRE_CLIENTE = "Nombre del cliente";
        public const string FR_HER_CANTIDAD_CON_IMPUESTOS = "Total ventas cliente";

        //********************** CHerramientasNameTemplate *************************
        public const string FR_HER_PLANTILLAS = "Plantillas";
        public const string FR_HER_ELIMINAR_PLANTILLA = "Eliminar plantilla";
        public const string FR_HER_RECARGAR = "Recargar";
        public const string FR_HER_DUPLICAR_PLANTILLA = "Duplicar plantilla";
        public const string FR_HER_EDITAR_PLANTILLA = "Editar plantilla";
        public const string FR_HER_EDITOR_PLANTILLA = "Editor de plantillas";

        //********************** CInformeDuplicarNombre *************************
        public const string FR_PLAN_DUPLICAR_PLANTILLA = "Duplicar plantilla";
        public const string FR_PLAN_NOMBRE_PLANTILLA_DUPLICADA = "Nombre para la plantilla duplicada";

        //********************** CPlantillasHerramientaLicencia *************************
        public const string FR_HER_LICENCIA = "Licencia";

        //********************** CHerramientasExportarFacturas *************************
        public const string FR_HER_CONFIGURACION_CORREO = "Configuración de correo";
        /// <summary>
        /// The FR mail captions end the class at the same suffix as EN and PT; any suffix added to
        /// those regions needs a matching FR line here to keep the three lists in step.
        /// </summary>
        public const string FR_HER_SERVIDOR_SMTP = "Servidor SMTP";
        public const string FR_HER_SMTP_PUERTO = "Puerto SMTP";
        public const string FR_HER_CONTRASENA_SMTP = "Contraseña SMTP";
        public const string FR_HER_USUARIO_SMTP = "Usuario SMTP";
        public const string FR_HER_DOMINIO = "Dominio";
        public const string FR_HER_MAIL_DE = "Correo de";
        public const string FR_HER_USAR_SSL = "Usar SSL";
        public const string FR_HER_CONFIGURACION_GENERAL = "Configuración general";
        #endregion
    }
}
