/*
 * Supplies fixed interface texts as public string constants, grouped into regions named after
 * tabs, grids and data panels, with one block per language. Every name begins with a language code
 * (ES, EN, PT, FR) followed by a suffix that is repeated across the four blocks, so switching
 * language means switching only the prefix. Nothing is computed here: each value is a compile-time
 * literal that the compiler copies into every place that uses it. The ES block also holds several
 * keys that the other three blocks lack, so those keys exist only under ES.
 */
namespace ValvaVan.View.Facturacion.Translates
{
    /// <summary>
    /// Traducciones de los componentes de la clase Facturacion
    /// </summary>
    public static class CFacturacionTranslates
    {
        #region Pestana presupuesto - Cliente

        /// <summary>
        /// Because these are const fields rather than static readonly fields, C# inlines the
        /// literal into each consuming assembly at compile time. Editing a value here changes what
        /// another assembly shows only after that assembly is rebuilt. Renaming a constant, on the
        /// other hand, breaks every reference at compile time, which makes renames easy to track.
        /// </summary>
        public const string ES_PRES_CLIENTE_PESTANA = "Clientes";
        /// <summary>
        /// This key uses FAC inside a region whose other keys use PRES. ES_PRES_DIRECCION_FACT
        /// further down holds the same text as a separate constant, so changing one leaves the
        /// other as it is.
        /// </summary>
        public const string ES_FAC_DIRECCION_FACTURACION = "Dirección de facturación";
        public const string ES_PRES_CLIENTE_INEXISTENTE = "Cliente inexistente";
        public const string ES_PRES_DATOS_CLIENTE = "Datos del cliente";
        /// <summary>
        /// Móvil and Teléfono are two separate keys with two separate texts, so screens that show
        /// both fields can label them differently. Non-ASCII letters such as ó are decoded by the
        /// compiler according to the source file's encoding, so saving the file in another encoding
        /// can change the stored characters.
        /// </summary>
        public const string ES_PRES_MOVIL = "Móvil";
        public const string ES_PRES_TELEFONO = "Teléfono";
        /// <summary>
        /// DIRECCION2 and DIRECCION further down are distinct keys. Only the text in parentheses
        /// tells their labels apart on screen.
        /// </summary>
        public const string ES_PRES_DIRECCION2 = "Dirección (más)";
        public const string ES_PRES_PROVINCIA = "Provincia";
        public const string ES_PRES_PAIS = "País";
        public const string ES_PRES_CP = "Código postal";
        public const string ES_PRES_CIUDAD = "Ciudad";
        /// <summary>
        /// For CIF, WEB, APE and SIRET, the value matches the name's suffix. Still, the identifier
        /// and the literal are independent: renaming the constant leaves the displayed text
        /// unchanged, and editing the text does not rename anything.
        /// </summary>
        public const string ES_PRES_CIF = "CIF";
        public const string ES_PRES_WEB = "Web";
        public const string ES_PRES_APE = "APE";
        public const string ES_PRES_SIRET = "SIRET";
        /// <summary>
        /// The literal is stored in capitals exactly as written. Any change of case has to be made
        /// by the code that displays it, because nothing in this class transforms values.
        /// </summary>
        public const string ES_PRES_EMPRESA = "EMPRESA";
        public const string ES_PRES_DIRECCION = "Dirección";
        /// <summary>
        /// ES_PRES_MAIL reads Email while ES_PED_MAIL below reads Mail. They are two keys with
        /// different texts, so a caller picks the one whose wording it wants.
        /// </summary>
        public const string ES_PRES_MAIL = "Email";
        public const string ES_PRES_APELLIDOS = "Apellidos";
        public const string ES_PRES_NOMBRE = "Nombre";
        #endregion
        #region Pestana presupuesto - Datos del presupuesto

        /// <summary>
        /// This PED group repeats suffixes from the PRES group above, such as APELLIDOS and NOMBRE,
        /// with the same text. The two groups are still separate constants and can be edited
        /// independently.
        /// </summary>
        public const string ES_PED_ID = "Id";
        public const string ES_PED_APELLIDOS = "Apellidos";
        public const string ES_PED_NOMBRE = "Nombre";
        public const string ES_PED_MAIL = "Mail";
        /// <summary>
        /// This is the only key of its kind among the ES texts. Every language block carries a twin
        /// with the same suffix.
        /// </summary>
        public const string ES_PED_GRUPO_DEFECTO = "Grupo por defecto";

        /// <summary>
        /// From here to the end of the region, PRES and PED keys are mixed within one group. The
        /// prefix after the language code does not split them into separate regions.
        /// </summary>
        public const string ES_PRES_PRODUCTOS = "Productos";
        public const string ES_PRES_DESCUENTO = "Descuento";
        public const string ES_PRES_LINEA_MANUAL = "Linea manual";
        public const string ES_PRES_TOTAL_IMPUESTOS = "Total impuestos";
        public const string ES_PRES_TOTAL_SIN_IMPUESTOS = "Total sin impuestos";
        /// <summary>
        /// The ñ in the literal depends on the file's encoding in the same way as the accented
        /// letters above. Like every value in this class, it is compared as written by any ordinal
        /// string comparison.
        /// </summary>
        public const string ES_PRES_ANADIR_PRODUCTOS  = "Añadir producto";
        public const string ES_PED_NOTA_CABECERA = "Nota cabecera";
        public const string ES_PED_NOTA_PIE = "Nota al pie";

        public const string ES_PRES_CANCELAR_TODO  = "Cancelar todo";
        public const string ES_PRES_ELIMINAR_LINEA = "Eliminar línea";
        /// <summary>
        /// The values in this group are short abbreviations. They are kept exactly as written, and
        /// no expansion or formatting happens in this class.
        /// </summary>
        public const string ES_PED_UD = "UDs";
        public const string ES_PED_DESCRIPCION = "Descripción";
        public const string ES_PED_PVP = "PVP";
        /// <summary>
        /// PVP and PVP IVA are distinct keys, and so are TOTAL and TOTAL_IVA, each with its own
        /// text. Screens that show both figures side by side therefore get separate labels.
        /// </summary>
        public const string ES_PED_PVP_IVA = "PVP IVA";
        public const string ES_PED_DTO = "DTO";
        public const string ES_PED_TOTAL = "Total";
        public const string ES_PED_TOTAL_IVA = "Total iva";
        public const string ES_PRES_ENVIO_PAGO = "Envío y pago";
        public const string ES_PRES_ENVIAR_CORREO = "Enviar correo";
        public const string ES_PRES_GUARDAR = "Guardar";
        public const string ES_PRES_PDF = "PDF";
        /// <summary>
        /// This total sits in the same region as TOTAL_IMPUESTOS and TOTAL_SIN_IMPUESTOS, but each
        /// holds its own text. Changing one does not affect the others.
        /// </summary>
        public const string ES_PRES_TOTAL_A_PAGAR = "Total a pagar";
        public const string ES_PRES_NOTA_PRIVADA  = "Nota privada";
        /// <summary>
        /// Shares its text with ES_PRES_CANCELAR_TODO. Because the literals are identical, the
        /// runtime interns them to one string instance, so both value equality and reference
        /// equality hold between the two constants.
        /// </summary>
        public const string ES_PRES_CANCELAR_PRESUPUESTO = "Cancelar todo";
        /// <summary>
        /// The literal starts with the inverted question mark ¿ and so depends on source encoding
        /// like the other non-ASCII texts. ES_FAC_PAGADO and the payment keys use the same pattern.
        /// </summary>
        public const string ES_PED_IVA = "¿IVA?";

        #endregion
        #region Pestana asientos contables

        /// <summary>
        /// The asientos contables region is split into toolbar, grid, data and export subregions.
        /// The suffixes are reused unchanged in the EN, PT and FR blocks under the comments that
        /// name these groups.
        /// </summary>
        public const string ES_FAC_EDITAR_ASIENTO = "Editar asiento";
        public const string ES_FAC_NUEVO_ASIENTO = "Nuevo asiento";
        /// <summary>
        /// This is one of the keys whose value differs between language blocks: the EN, PT and FR
        /// twins hold their own words. Each block's value has to be edited on its own.
        /// </summary>
        public const string ES_FAC_RECARGAR = "Recargar";
        public const string ES_FAC_EXPORTAR_ASIENTOS = "Exportar asientos";

        #endregion

        #region Pestana asientos contables - grid
        /// <summary>
        /// Holds the same text as ES_PED_ID. Both keys exist so that each screen can refer to its
        /// own constant.
        /// </summary>
        public const string ES_FAC_ID = "Id";
        /// <summary>
        /// The key says NUMERO_LINEA while its text names the entry number. Code that searches for
        /// a label should search values rather than guessing from the name.
        /// </summary>
        public const string ES_FAC_NUMERO_LINEA = "Numero de asiento";
        public const string ES_FAC_CONCEPTO = "Concepto";
        public const string ES_FAC_FECHA = "Fecha";


        #endregion

        #region Pestana asientos contables - datos
        public const string ES_FAC_ASIENTOS_CONTABLES = "Asientos contables";
        public const string ES_FAC_GUARDAR = "Guardar";
        public const string ES_FAC_ANADIR = "Añadir";
        public const string ES_FAC_CUENTA = "Cuenta";
        /// <summary>
        /// The suffix DEBER and the value Debe differ, and the PT and FR twins hold Deber. Each
        /// language's text is edited separately from the others.
        /// </summary>
        public const string ES_FAC_DEBER = "Debe";
        public const string ES_FAC_HABER = "Haber";
        /// <summary>
        /// The value starts with a lowercase letter, while the EN twin starts with a capital.
        /// Casing is part of the literal and is not normalized anywhere in this class.
        /// </summary>
        public const string ES_FAC_LINEAS_ASIENTO = "líneas";
        /// <summary>
        /// ES_FAC_CREAR_ASIENTO_CONTABLE and ES_FAC_CREAR_LINEA_ASIENTO_CONTABLE below hold nouns
        /// rather than verbs. A caller that needs a verb phrase must build it itself.
        /// </summary>
        public const string ES_FAC_CREAR_ASIENTO_CONTABLE = "Asiento contable";
        public const string ES_FAC_CREAR_LINEA_ASIENTO_CONTABLE = "Línea de asiento contable";
        #endregion

        #region Pestana asientos contables - exportar
        /// <summary>
        /// DESCRIP here, DESCRIPTION in the accounts grid and DESCRIPCION in the accounts data
        /// panel all hold "Descripción". That makes three independent keys with one text.
        /// </summary>
        public const string ES_FAC_DESCRIP = "Descripción";
        public const string ES_FAC_EXPORTAR_ASIENTO_CONTABLE = "Exportar asientos contables";
        /// <summary>
        /// The start and end date labels are separate keys, so a date-range form can label each
        /// field on its own.
        /// </summary>
        public const string ES_FAC_FECHA_INI = "Fecha de inicio";
        public const string ES_FAC_FECHA_FIN = "Fecha de fin";
        public const string ES_FAC_CARPETA = "Carpeta";
        #endregion

        #region Pestana cuentas contables 
        /// <summary>
        /// This key sits in the accounts region yet shares its "nº" wording with ES_FAC_SIG_NUM
        /// below. The texts still differ: "Siguiente nº" versus "Comenzar por nº".
        /// </summary>
        public const string ES_FAC_SIGUIENTE_FACTURA = "Siguiente nº";

        public const string ES_FAC_EDITAR_CUENTA = "Editar cuenta";
        public const string ES_FAC_NUEVA_CUENTA = "Nueva cuenta";
        public const string ES_FAC_ELIMINAR_CUENTA = "Eliminar cuenta";
        #endregion
        #region Pestana cuentas contables - grid
        /// <summary>
        /// The grid keys REFERENCE, NAME and DESCRIPTION pair with the data keys REF, NOMBRE and
        /// DESCRIPCION, and the ES texts match. The pairs are still independent: EN_FAC_NAME and
        /// EN_FAC_NOMBRE hold different texts, so each set has to be maintained on its own.
        /// </summary>
        public const string ES_FAC_REFERENCE = "Referencia";
        public const string ES_FAC_NAME = "Nombre";
        public const string ES_FAC_DESCRIPTION = "Descripción";
        /// <summary>
        /// The plural region title is a separate key from the button texts above, so the title and
        /// the actions can be worded independently.
        /// </summary>
        public const string ES_FAC_CUENTAS_CONTABLES = "Cuentas de contabilidad";
        #endregion
        #region Pestana cuentas contables - datos

        public const string ES_FAC_NOMBRE = "Nombre";
        public const string ES_FAC_DESCRIPCION = "Descripción";
        public const string ES_FAC_REF = "Referencia";
        public const string ES_FAC_CREAR_CUENTA_CONTABLE = "Crear cuenta";
        #endregion

        #region Pestana facturas 

        public const string ES_FAC_EDITAR_FACTURA = "Editar factura";
        public const string ES_FAC_NUEVA_FACTURA = "Nueva factura";
        /// <summary>
        /// The key's suffix says DESCARGAR, but the ES value says "Imprimir factura". The EN, PT
        /// and FR twins carry their own wording, so the label depends on which block the caller
        /// reads.
        /// </summary>
        public const string ES_FAC_DESCARGAR_FACTURA = "Imprimir factura";

        #endregion

        #region Pestana facturas - grid

        /// <summary>
        /// This grid heading is an abbreviation. The panel key ES_FAC_TOTAL_CON_IMPUESTOS and the
        /// budget key ES_PRES_TOTAL_SIN_IMPUESTOS hold longer texts as separate constants.
        /// </summary>
        public const string ES_FAC_TOTAL_SIN_IVA = "Total sin imp.";
        public const string ES_FAC_TOTAL_IVA = "Total con imp";
        public const string ES_FAC_FECHA_VALOR = "Fecha de valor";

        #endregion

        #region Pestana facturas - datos 

        /// <summary>
        /// The region title for invoices. ES_FAC_FACTURAS_SOPORTADAS further down is a separate
        /// title key in the same region.
        /// </summary>
        public const string ES_FAC_FACTURAS = "Facturas";
        public const string ES_FAC_ELIMINAR_FACTURA = "Eliminar factura";
        /// <summary>
        /// ES_FAC_NUMERO below differs from this text only by the accent on Número. An ordinal
        /// comparison treats them as different strings, so the two labels cannot be matched by
        /// text.
        /// </summary>
        public const string ES_FAC_NUMERO_FAC = "Numero de factura";
        public const string ES_FAC_EMPRESA = "Empresa";
        public const string ES_FAC_TOTAL_CON_IMPUESTOS = "Total con impuestos";

        public const string ES_FAC_FACTURAS_SOPORTADAS = "Facturas soportadas";
        /// <summary>
        /// Holds "Forma de pago", the same text as ES_PRES_FORMA_DE_PAGO and ES_FAC_FORMA_DE_PAGO
        /// further down. That makes three keys for one phrase, each editable on its own.
        /// </summary>
        public const string ES_FAC_FORMA_PAGO = "Forma de pago";
        public const string ES_FAC_PAGADA = "Pagada";
        /// <summary>
        /// BASE_IMPONIBLE, TOTAL_IMP and PAGADA are labels for the fields of the received-invoice
        /// panel. They carry no formatting, so any currency or check box display comes from the
        /// caller.
        /// </summary>
        public const string ES_FAC_BASE_IMPONIBLE = "Base imponible";
        public const string ES_FAC_TOTAL_IMP = "Total imp";
        public const string ES_FAC_NUMERO = "Número de factura";
        public const string ES_FAC_CREAR_FACTURA_SOPORTADA = "Factura soportada";
        #endregion

        #region Pestana facturas - lineas contables 

        /// <summary>
        /// The edit, new, delete, title and create keys follow one naming pattern. The pattern is
        /// repeated for invoice lines below, and for accounts and payment forms elsewhere in this
        /// class.
        /// </summary>
        public const string ES_FAC_EDITAR_LINEA_CONTABLE = "Editar línea contable";
        public const string ES_FAC_NUEVA_LINEA_CONTABLE = "Nueva línea contable";
        public const string ES_FAC_ELIMINAR_LINEA_CONTABLE = "Eliminar línea contable";
        public const string ES_FAC_LINEAS_CONTABLES = "Líneas contables";
        public const string ES_FAC_CREAR_LINEA_CONTABLE = "Crear línea contable";
        #endregion

        #region Pestana facturas - lineas de facturas 

        public const string ES_FAC_EDITAR_LINEA_FACTURA = "Editar línea de factura";
        public const string ES_FAC_NUEVA_LINEA_FACTURA = "Nueva línea de factura";
        public const string ES_FAC_ELIMINAR_LINEA_FACTURA = "Eliminar línea de factura";
        /// <summary>
        /// ES_FAC_PREF below holds the same text "Prefijo". By contrast, ES_FAC_SIGUIENTE_NUMERO
        /// and ES_FAC_SIG_NUM hold different texts, even though their suffixes look like the same
        /// idea.
        /// </summary>
        public const string ES_FAC_PREFIJO = "Prefijo";
        public const string ES_FAC_SIGUIENTE_NUMERO = "Siguiente número";
        public const string ES_FAC_LINEAS_FACTURAS = "Líneas de factura";
        public const string ES_FAC_SIG_NUM = "Comenzar por nº";
        public const string ES_FAC_PREF = "Prefijo";
        public const string ES_FAC_CREAR_LINEA_FACTURA = "Linea de factura";

        /// <summary>
        /// ES_PRES_CANTIDAD further down holds the same text "Cantidad" under a different suffix.
        /// Both exist as separate constants.
        /// </summary>
        public const string ES_PRES_CANT = "Cantidad";
        public const string ES_PRES_CONCEPTO = "Concepto";
        /// <summary>
        /// PVP_UD and UD_IMP pair with the PED keys PVP and PVP_IVA above, but their texts include
        /// "/UD". They are not interchangeable if exact wording matters.
        /// </summary>
        public const string ES_PRES_PVP_UD = "PVP/UD";
        public const string ES_PRES_UD_IMP = "PVP/UD IVA";
        public const string ES_PRES_DTO = "Descuento";
        public const string ES_PRES_TOTAL = "Total";
        /// <summary>
        /// This key and every constant from here to the end of the Pago region appear only with the
        /// ES prefix. A caller that picks a block by language finds no EN, PT or FR twin for them.
        /// </summary>
        public const string ES_PRES_CANCELAR_FACTURA = "Cancelar Factura";
        #endregion

        /// <summary>
        /// Holds the same text as ES_FAC_DIRECCION_FACTURACION near the top. The two keys are
        /// independent.
        /// </summary>
        public const string ES_PRES_DIRECCION_FACT = "Dirección de facturación";

        public const string ES_PRES_CANTIDAD = "Cantidad";
        public const string ES_PRES_PAGO = "Pago";

        /// <summary>
        /// The NUEVA_DIR and NUEVO_CLIENTE keys belong to the PED family by name, yet they sit
        /// outside any region.
        /// </summary>
        public const string ES_PED_NUEVA_DIR = "Nueva dirección";
        public const string ES_PED_NUEVO_CLIENTE = "Nuevo cliente";
        public const string ES_PRES_FORMA_DE_PAGO = "Forma de pago";
        #region Pago

        /// <summary>
        /// ES_FAC_ES_PAGADO and ES_FAC_PAGADO below hold the identical text "¿Pagado?", and
        /// ES_FAC_ES_FACTURADO and ES_FAC_FACTURADO also share a text. Each pair is interned to a
        /// single string instance at run time.
        /// </summary>
        public const string ES_FAC_ES_PAGADO = "¿Pagado?";
        public const string ES_FAC_ES_FACTURADO = "¿Facturado?";
        public const string ES_FAC_ES_VENCIMIENTO = "¿Vencimiento?";

        /// <summary>
        /// This is the title of the payment-form section. Its edit, new and delete keys below
        /// follow the same pattern used for accounts and invoices.
        /// </summary>
        public const string ES_FAC_FORMAS_DE_PAGO = "Formas de pago";

        public const string ES_FAC_EDITAR_FORMA = "Editar forma de pago";
        public const string ES_FAC_NUEVA_FORMA = "Nueva forma de pago";
        public const string ES_FAC_ELIMINAR_FORMA = "Eliminar forma de pago";

        public const string ES_FAC_VENCIMIENTOS = "Vencimientos";
        /// <summary>
        /// Only the wording lives here. Any day count, and any check that the value is positive, is
        /// handled by the code that uses the label.
        /// </summary>
        public const string ES_FAC_DIAS_ENTRE_VENCIMIENTOS = "Dias entre vencimientos";
        public const string ES_FAC_PAGADO = "¿Pagado?";
        public const string ES_FAC_FACTURADO = "¿Facturado?";
        public const string ES_FAC_PAGO_APLAZADO = "¿Pago aplazado?";
        /// <summary>
        /// The texts ending in "?" read as yes-or-no questions, while this one is a plain phrase.
        /// Both kinds are stored the same way, as plain literals.
        /// </summary>
        public const string ES_FAC_PRIMER_PAGO_DIA_CREACION = "Primer pago hoy";
        /// <summary>
        /// The last member of the payment-form group. No language other than ES defines a twin for
        /// any key in this region.
        /// </summary>
        public const string ES_FAC_FORMA_PAGO_TPV = "¿Disponible en tpv?";
        public const string ES_FAC_FORMA_DE_PAGO = "Forma de pago";

        #endregion

        #region Ingles

        /// <summary>
        /// The first EN member. From here on, each EN, PT and FR suffix matches an ES suffix
        /// declared above, so the key set in these three blocks is a subset of the ES one.
        /// </summary>
        public const string EN_PRES_CLIENTE_PESTANA = "Clientes";

        public const string EN_FAC_DIRECCION_FACTURACION = "Direccion de facturación";
        public const string EN_PRES_CLIENTE_INEXISTENTE = "Cliente inexistente";
        public const string EN_PRES_DATOS_CLIENTE = "Datos del cliente";
        public const string EN_PRES_MOVIL = "Movil";
        public const string EN_PRES_TELEFONO = "Teléfono";
        public const string EN_PRES_DIRECCION2 = "Dirección (más)";
        public const string EN_PRES_PROVINCIA = "Provincia";
        public const string EN_PRES_PAIS = "País";
        public const string EN_PRES_CP = "Código postal";
        public const string EN_PRES_CIUDAD = "Ciudad";
        public const string EN_PRES_CIF = "CIF";
        public const string EN_PRES_WEB = "Web";
        public const string EN_PRES_APE = "APE";
        public const string EN_PRES_SIRET = "SIRET";
        public const string EN_PRES_EMPRESA = "EMPRESA";
        public const string EN_PRES_DIRECCION = "Dirección";
        public const string EN_PRES_MAIL = "Email";
        public const string EN_PRES_APELLIDOS = "Apellidos";
        public const string EN_PRES_NOMBRE = "Nombre";

        public const string EN_PED_ID = "Id";
        public const string EN_PED_APELLIDOS = "Apellidos";
        public const string EN_PED_NOMBRE = "Nombre";
        public const string EN_PED_MAIL = "Mail";
        public const string EN_PED_GRUPO_DEFECTO = "Grupo por defecto";

        // DATOS DEL PRESUPUESTO
        public const string EN_PRES_PRODUCTOS = "Productos";
        /// <summary>
        /// Some values in this block, such as this one, hold the same text as their ES twin.
        /// Others, such as EN_FAC_RECARGAR, hold different text. Each value has to be checked and
        /// edited individually.
        /// </summary>
        public const string EN_PRES_DESCUENTO = "Descuento";
        public const string EN_PRES_LINEA_MANUAL = "Linea manual";
        public const string EN_PRES_TOTAL_IMPUESTOS = "Total impuestos";
        public const string EN_PRES_TOTAL_SIN_IMPUESTOS = "Total sin impuestos";
        /// <summary>
        /// The literal here differs from ES_PRES_ANADIR_PRODUCTOS by one letter. The PT and FR
        /// twins hold the same text as this one.
        /// </summary>
        public const string EN_PRES_ANADIR_PRODUCTOS = "Añadir produto";
        public const string EN_PED_NOTA_CABECERA = "Nota cabecera";
        public const string EN_PED_NOTA_PIE = "Nota al pie";

        public const string EN_PRES_CANCELAR_TODO = "Cancelar todo";
        public const string EN_PRES_ELIMINAR_LINEA = "Eliminar linea";
        public const string EN_PED_UD = "UDs";
        public const string EN_PED_DESCRIPCION = "Descripción";
        public const string EN_PED_PVP = "PVP";
        public const string EN_PED_PVP_IVA = "PVP IVA";
        public const string EN_PED_DTO = "DTO";
        public const string EN_PED_TOTAL = "Total";
        public const string EN_PED_TOTAL_IVA = "Total iva";
        public const string EN_PRES_ENVIO_PAGO = "Envío y pago";
        public const string EN_PRES_ENVIAR_CORREO = "Enviar correo";
        public const string EN_PRES_GUARDAR = "Guardar";
        public const string EN_PRES_PDF = "PDF";
        public const string EN_PRES_TOTAL_A_PAGAR = "Total a pagar";
        public const string EN_PRES_NOTA_PRIVADA = "Nota privada";
        public const string EN_PRES_CANCELAR_PRESUPUESTO = "Cancelar todo";
        public const string EN_PED_IVA = "¿IVA?";

        public const string EN_FAC_EDITAR_ASIENTO = "Editar asiento";
        public const string EN_FAC_NUEVO_ASIENTO = "Nuevo asiento";
        /// <summary>
        /// Holds different text from ES_FAC_RECARGAR, and the PT and FR twins each hold their own.
        /// Updating one language's label never changes another's.
        /// </summary>
        public const string EN_FAC_RECARGAR = "Reload";
        public const string EN_FAC_EXPORTAR_ASIENTOS = "Exportar asientos";

        // ASIENTOS CONTABLES GRID
        public const string EN_FAC_ID = "Id";
        public const string EN_FAC_NUMERO_LINEA = "Numero de asiento";
        public const string EN_FAC_CONCEPTO = "Concepto";
        public const string EN_FAC_FECHA = "Fecha";

        // ASIENTOS CONTABLES DATOS
        public const string EN_FAC_ASIENTOS_CONTABLES = "Asientos contables";
        public const string EN_FAC_GUARDAR = "Guardar";
        public const string EN_FAC_ANADIR = "Añadir";
        public const string EN_FAC_CUENTA = "Cuenta";
        public const string EN_FAC_DEBER = "Debe";
        public const string EN_FAC_HABER = "Haber";
        public const string EN_FAC_LINEAS_ASIENTO = "Líneas";
        public const string EN_FAC_CREAR_ASIENTO_CONTABLE = "Asiento contable";
        public const string EN_FAC_CREAR_LINEA_ASIENTO_CONTABLE = "Línea de asiento contable";

        // ASIENTOS CONTABLES EXPORT
        public const string EN_FAC_DESCRIP = "Descripción";
        public const string EN_FAC_EXPORTAR_ASIENTO_CONTABLE = "Exportar asientos contables";
        public const string EN_FAC_FECHA_INI = "Fecha de inicio";
        public const string EN_FAC_FECHA_FIN = "Fecha de fin";
        public const string EN_FAC_CARPETA = "Carpeta";

        // CUENTAS CONTABLES 
        public const string EN_FAC_SIGUIENTE_FACTURA = "Siguiente nº";

        public const string EN_FAC_EDITAR_CUENTA = "Editar cuenta";
        public const string EN_FAC_NUEVA_CUENTA = "Nueva cuenta";
        public const string EN_FAC_ELIMINAR_CUENTA = "Eliminar cuenta";
   
        // CUENTAS CONTABLES GRID
        public const string EN_FAC_REFERENCE = "Referencia";
        public const string EN_FAC_NAME = "Nombre";
        public const string EN_FAC_DESCRIPTION = "Descripción";
        public const string EN_FAC_CUENTAS_CONTABLES = "Cuentas de contabilidad";
    
        // CUENTAS CONTABLES DATOS
        public const string EN_FAC_NOMBRE = "Name";
        public const string EN_FAC_DESCRIPCION = "Descripción";
        public const string EN_FAC_REF = "Referencia";
        public const string EN_FAC_CREAR_CUENTA_CONTABLE = "Crear cuenta";

        // FACTURACION 

        public const string EN_FAC_EDITAR_FACTURA = "Editar factura";
        public const string EN_FAC_NUEVA_FACTURA = "Nueva factura";
        /// <summary>
        /// The EN, PT and FR values of the DESCARGAR suffix all differ from one another and from
        /// the ES value.
        /// </summary>
        public const string EN_FAC_DESCARGAR_FACTURA = "Download invoice";

        // FACTURAS GRID

        public const string EN_FAC_TOTAL_SIN_IVA = "Total no Tax.";
        /// <summary>
        /// This grid heading holds only "Total", the same text as EN_PED_TOTAL and EN_PRES_TOTAL.
        /// Once rendered, the three labels look identical.
        /// </summary>
        public const string EN_FAC_TOTAL_IVA = "Total";
        public const string EN_FAC_FECHA_VALOR = "Date";

        // FACTURAS DATOS

        public const string EN_FAC_FACTURAS = "Invoices";
        public const string EN_FAC_ELIMINAR_FACTURA = "Eliminar factura";
        public const string EN_FAC_NUMERO_FAC = "Numero de factura";
        public const string EN_FAC_EMPRESA = "Empresa";
        public const string EN_FAC_TOTAL_CON_IMPUESTOS = "Total con impuestos";

        public const string EN_FAC_FACTURAS_SOPORTADAS = "Facturas soportadas";
        public const string EN_FAC_FORMA_PAGO = "Forma de pago";
        public const string EN_FAC_PAGADA = "Pagada";
        public const string EN_FAC_BASE_IMPONIBLE = "Base imponible";
        public const string EN_FAC_TOTAL_IMP = "Total imp";
        public const string EN_FAC_NUMERO = "Número de factura";
        public const string EN_FAC_CREAR_FACTURA_SOPORTADA = "Factura soportada";

        // LINEAS CONTABLES

        public const string EN_FAC_EDITAR_LINEA_CONTABLE = "Editar linea contable";
        public const string EN_FAC_NUEVA_LINEA_CONTABLE = "Nueva linea contable";
        public const string EN_FAC_ELIMINAR_LINEA_CONTABLE = "Eliminar linea contable";
        public const string EN_FAC_LINEAS_CONTABLES = "Lineas contables";
        public const string EN_FAC_CREAR_LINEA_CONTABLE = "Crear linea contable";

        // LINEAS DE FACTURAS

        public const string EN_FAC_EDITAR_LINEA_FACTURA = "Editar linea de factura";
        public const string EN_FAC_NUEVA_LINEA_FACTURA = "Nueva linea de factura";
        public const string EN_FAC_ELIMINAR_LINEA_FACTURA = "Eliminar linea de factura";
        public const string EN_FAC_PREFIJO = "Prefijo";
        public const string EN_FAC_SIGUIENTE_NUMERO = "Siguiente número";
        public const string EN_FAC_LINEAS_FACTURAS = "Lineas de factura";
        public const string EN_FAC_SIG_NUM = "Comenzar por nº";
        public const string EN_FAC_PREF = "Prefijo";
        public const string EN_FAC_CREAR_LINEA_FACTURA = "Linea de factura";

        public const string EN_PRES_CANT = "Cantidad";
        public const string EN_PRES_CONCEPTO = "Concepto";
        public const string EN_PRES_PVP_UD = "PVP/UD";
        public const string EN_PRES_UD_IMP = "PVP/UD IVA";
        public const string EN_PRES_DTO = "Descuento";
        /// <summary>
        /// This is the last EN member. The EN block ends with this PRES group, matching the order
        /// of the ES keys up to ES_PRES_TOTAL.
        /// </summary>
        public const string EN_PRES_TOTAL = "Total";

        #endregion

        #region Portugues

        /// <summary>
        /// The PT block repeats the EN block's suffixes and order. Comparing the two member by
        /// member therefore shows which values differ.
        /// </summary>
        public const string PT_PRES_CLIENTE_PESTANA = "Clientes";

        public const string PT_FAC_DIRECCION_FACTURACION = "Direccion de facturación";
        public const string PT_PRES_CLIENTE_INEXISTENTE = "Cliente inexistente";
        public const string PT_PRES_DATOS_CLIENTE = "Datos del cliente";
        public const string PT_PRES_MOVIL = "Movil";
        public const string PT_PRES_TELEFONO = "Teléfono";
        public const string PT_PRES_DIRECCION2 = "Dirección (más)";
        public const string PT_PRES_PROVINCIA = "Provincia";
        public const string PT_PRES_PAIS = "País";
        public const string PT_PRES_CP = "Código postal";
        public const string PT_PRES_CIUDAD = "Ciudad";
        public const string PT_PRES_CIF = "CIF";
        public const string PT_PRES_WEB = "Web";
        public const string PT_PRES_APE = "APE";
        public const string PT_PRES_SIRET = "SIRET";
        public const string PT_PRES_EMPRESA = "EMPRESA";
        public const string PT_PRES_DIRECCION = "Dirección";
        public const string PT_PRES_MAIL = "Email";
        public const string PT_PRES_APELLIDOS = "Apellidos";
        public const string PT_PRES_NOMBRE = "Nombre";

        public const string PT_PED_ID = "Id";
        public const string PT_PED_APELLIDOS = "Apellidos";
        public const string PT_PED_NOMBRE = "Nombre";
        public const string PT_PED_MAIL = "Mail";
        public const string PT_PED_GRUPO_DEFECTO = "Grupo por defecto";

        // DATOS DEL PRESUPUESTO
        public const string PT_PRES_PRODUCTOS = "Productos";
        public const string PT_PRES_DESCUENTO = "Descuento";
        public const string PT_PRES_LINEA_MANUAL = "Linea manual";
        public const string PT_PRES_TOTAL_IMPUESTOS = "Total impuestos";
        public const string PT_PRES_TOTAL_SIN_IMPUESTOS = "Total sin impuestos";
        public const string PT_PRES_ANADIR_PRODUCTOS = "Añadir produto";
        public const string PT_PED_NOTA_CABECERA = "Nota cabecera";
        public const string PT_PED_NOTA_PIE = "Nota al pie";

        public const string PT_PRES_CANCELAR_TODO = "Cancelar todo";
        public const string PT_PRES_ELIMINAR_LINEA = "Eliminar linea";
        public const string PT_PED_UD = "UDs";
        public const string PT_PED_DESCRIPCION = "Descripción";
        public const string PT_PED_PVP = "PVP";
        public const string PT_PED_PVP_IVA = "PVP IVA";
        public const string PT_PED_DTO = "DTO";
        public const string PT_PED_TOTAL = "Total";
        public const string PT_PED_TOTAL_IVA = "Total iva";
        public const string PT_PRES_ENVIO_PAGO = "Envío y pago";
        public const string PT_PRES_ENVIAR_CORREO = "Enviar correo";
        public const string PT_PRES_GUARDAR = "Guardar";
        public const string PT_PRES_PDF = "PDF";
        public const string PT_PRES_TOTAL_A_PAGAR = "Total a pagar";
        public const string PT_PRES_NOTA_PRIVADA = "Nota privada";
        public const string PT_PRES_CANCELAR_PRESUPUESTO = "Cancelar todo";
        public const string PT_PED_IVA = "¿IVA?";

        public const string PT_FAC_EDITAR_ASIENTO = "Editar asiento";
        public const string PT_FAC_NUEVO_ASIENTO = "Nuevo asiento";
        public const string PT_FAC_RECARGAR = "Recarregar";
        public const string PT_FAC_EXPORTAR_ASIENTOS = "Exportar asientos";

        // ASIENTOS CONTABLES GRID
        public const string PT_FAC_ID = "Id";
        public const string PT_FAC_NUMERO_LINEA = "Numero de asiento";
        public const string PT_FAC_CONCEPTO = "Concepto";
        public const string PT_FAC_FECHA = "Fecha";

        // ASIENTOS CONTABLES DATOS
        public const string PT_FAC_ASIENTOS_CONTABLES = "Asientos contables";
        public const string PT_FAC_GUARDAR = "Guardar";
        public const string PT_FAC_ANADIR = "Añadir";
        public const string PT_FAC_CUENTA = "Cuenta";
        /// <summary>
        /// Holds "Deber" while ES_FAC_DEBER holds "Debe". The FR twin matches this one.
        /// </summary>
        public const string PT_FAC_DEBER = "Deber";
        public const string PT_FAC_HABER = "Haber";
        public const string PT_FAC_LINEAS_ASIENTO = "Lineas";
        public const string PT_FAC_CREAR_ASIENTO_CONTABLE = "Asiento contable";
        public const string PT_FAC_CREAR_LINEA_ASIENTO_CONTABLE = "Línea de asiento contable";

        // ASIENTOS CONTABLES EXPORT
        public const string PT_FAC_DESCRIP = "Descripción";
        public const string PT_FAC_EXPORTAR_ASIENTO_CONTABLE = "Exportar asientos contables";
        public const string PT_FAC_FECHA_INI = "Fecha de inicio";
        public const string PT_FAC_FECHA_FIN = "Fecha de fin";
        public const string PT_FAC_CARPETA = "Carpeta";

        // CUENTAS CONTABLES 
        public const string PT_FAC_SIGUIENTE_FACTURA = "Siguiente nº";
 
        public const string PT_FAC_EDITAR_CUENTA = "Editar cuenta";
        public const string PT_FAC_NUEVA_CUENTA = "Nueva cuenta";
        public const string PT_FAC_ELIMINAR_CUENTA = "Eliminar cuenta";

        // CUENTAS CONTABLES GRID
        public const string PT_FAC_REFERENCE = "Referencia";
        public const string PT_FAC_NAME = "Nombre";
        public const string PT_FAC_DESCRIPTION = "Descripción";
        public const string PT_FAC_CUENTAS_CONTABLES = "Cuentas de contabilidad";

        // CUENTAS CONTABLES DATOS
        public const string PT_FAC_NOMBRE = "Nome";
        public const string PT_FAC_DESCRIPCION = "Descripción";
        public const string PT_FAC_REF = "Referencia";
        public const string PT_FAC_CREAR_CUENTA_CONTABLE = "Crear cuenta";

        // FACTURACION 

        public const string PT_FAC_EDITAR_FACTURA = "Editar factura";
        public const string PT_FAC_NUEVA_FACTURA = "Nueva factura";
        /// <summary>
        /// The value for this suffix differs from every other block's value, as with the other
        /// texts in this FACTURACION group.
        /// </summary>
        public const string PT_FAC_DESCARGAR_FACTURA = "Baixar conta";

        // FACTURAS GRID

        public const string PT_FAC_TOTAL_SIN_IVA = "Total sem imp.";
        public const string PT_FAC_TOTAL_IVA = "Total com imp";
        public const string PT_FAC_FECHA_VALOR = "Data";

        // FACTURAS DATOS

        public const string PT_FAC_FACTURAS = "Faturas";
        public const string PT_FAC_ELIMINAR_FACTURA = "Eliminar factura";
        public const string PT_FAC_NUMERO_FAC = "Numero de factura";
        public const string PT_FAC_EMPRESA = "Empresa";
        public const string PT_FAC_TOTAL_CON_IMPUESTOS = "Total con impuestos";

        public const string PT_FAC_FACTURAS_SOPORTADAS = "Facturas soportadas";
        public const string PT_FAC_FORMA_PAGO = "Forma de pago";
        public const string PT_FAC_PAGADA = "Pagada";
        public const string PT_FAC_BASE_IMPONIBLE = "Base imponible";
        public const string PT_FAC_TOTAL_IMP = "Total imp";
        public const string PT_FAC_NUMERO = "Número de factura";
        public const string PT_FAC_CREAR_FACTURA_SOPORTADA = "Factura soportada";

        // LINEAS CONTABLES

        public const string PT_FAC_EDITAR_LINEA_CONTABLE = "Editar linea contable";
        public const string PT_FAC_NUEVA_LINEA_CONTABLE = "Nueva linea contable";
        public const string PT_FAC_ELIMINAR_LINEA_CONTABLE = "Eliminar linea contable";
        public const string PT_FAC_LINEAS_CONTABLES = "Lineas contables";
        public const string PT_FAC_CREAR_LINEA_CONTABLE = "Crear linea contable";

        // LINEAS DE FACTURAS

        public const string PT_FAC_EDITAR_LINEA_FACTURA = "Editar linea de factura";
        public const string PT_FAC_NUEVA_LINEA_FACTURA = "Nueva linea de factura";
        public const string PT_FAC_ELIMINAR_LINEA_FACTURA = "Eliminar linea de factura";
        public const string PT_FAC_PREFIJO = "Prefijo";
        public const string PT_FAC_SIGUIENTE_NUMERO = "Siguiente número";
        public const string PT_FAC_LINEAS_FACTURAS = "Lineas de factura";
        public const string PT_FAC_SIG_NUM = "Comenzar por nº";
        public const string PT_FAC_PREF = "Prefijo";
        public const string PT_FAC_CREAR_LINEA_FACTURA = "Linea de factura";

        public const string PT_PRES_CANT = "Cantidad";
        public const string PT_PRES_CONCEPTO = "Concepto";
        public const string PT_PRES_PVP_UD = "PVP/UD";
        public const string PT_PRES_UD_IMP = "PVP/UD IVA";
        public const string PT_PRES_DTO = "Descuento";
        /// <summary>
        /// This is the last PT member. The block stops at the same suffix as the EN block.
        /// </summary>
        public const string PT_PRES_TOTAL = "Total";
        #endregion

        #region Francés

        /// <summary>
        /// The FR block repeats the EN and PT suffixes in the same order. No FR member exists
        /// without an ES twin.
        /// </summary>
        public const string FR_PRES_CLIENTE_PESTANA = "Clientes";

        public const string FR_FAC_DIRECCION_FACTURACION = "Direccion de facturación";
        public const string FR_PRES_CLIENTE_INEXISTENTE = "Cliente inexistente";
        public const string FR_PRES_DATOS_CLIENTE = "Datos del cliente";
        public const string FR_PRES_MOVIL = "Movil";
        public const string FR_PRES_TELEFONO = "Teléfono";
        public const string FR_PRES_DIRECCION2 = "Dirección (más)";
        public const string FR_PRES_PROVINCIA = "Provincia";
        public const string FR_PRES_PAIS = "País";
        public const string FR_PRES_CP = "Código postal";
        public const string FR_PRES_CIUDAD = "Ciudad";
        public const string FR_PRES_CIF = "CIF";
        public const string FR_PRES_WEB = "Web";
        public const string FR_PRES_APE = "APE";
        public const string FR_PRES_SIRET = "SIRET";
        public const string FR_PRES_EMPRESA = "EMPRESA";
        public const string FR_PRES_DIRECCION = "Dirección";
        public const string FR_PRES_MAIL = "Email";
        public const string FR_PRES_APELLIDOS = "Apellidos";
        public const string FR_PRES_NOMBRE = "Nombre";

        public const string FR_PED_ID = "Id";
        public const string FR_PED_APELLIDOS = "Apellidos";
        public const string FR_PED_NOMBRE = "Nombre";
        public const string FR_PED_MAIL = "Mail";
        public const string FR_PED_GRUPO_DEFECTO = "Grupo por defecto";

        // DATOS DEL PRESUPUESTO
        public const string FR_PRES_PRODUCTOS = "Productos";
        public const string FR_PRES_DESCUENTO = "Descuento";
        public const string FR_PRES_LINEA_MANUAL = "Linea manual";
        public const string FR_PRES_TOTAL_IMPUESTOS = "Total impuestos";
        public const string FR_PRES_TOTAL_SIN_IMPUESTOS = "Total sin impuestos";
        public const string FR_PRES_ANADIR_PRODUCTOS = "Añadir produto";
        public const string FR_PED_NOTA_CABECERA = "Nota cabecera";
        public const string FR_PED_NOTA_PIE = "Nota al pie";

        public const string FR_PRES_CANCELAR_TODO = "Cancelar todo";
        public const string FR_PRES_ELIMINAR_LINEA = "Eliminar linea";
        public const string FR_PED_UD = "UDs";
        public const string FR_PED_DESCRIPCION = "Descripción";
        public const string FR_PED_PVP = "PVP";
        public const string FR_PED_PVP_IVA = "PVP IVA";
        public const string FR_PED_DTO = "DTO";
        public const string FR_PED_TOTAL = "Total";
        public const string FR_PED_TOTAL_IVA = "Total iva";
        public const string FR_PRES_ENVIO_PAGO = "Envío y pago";
        public const string FR_PRES_ENVIAR_CORREO = "Enviar correo";
        public const string FR_PRES_GUARDAR = "Guardar";
        public const string FR_PRES_PDF = "PDF";
        public const string FR_PRES_TOTAL_A_PAGAR = "Total a pagar";
        public const string FR_PRES_NOTA_PRIVADA = "Nota privada";
        public const string FR_PRES_CANCELAR_PRESUPUESTO = "Cancelar todo";
        public const string FR_PED_IVA = "¿IVA?";

        public const string FR_FAC_EDITAR_ASIENTO = "Editar asiento";
        public const string FR_FAC_NUEVO_ASIENTO = "Nuevo asiento";
        /// <summary>
        /// The literal begins with a lowercase letter, unlike its EN and PT twins. Casing is taken
        /// exactly as stored.
        /// </summary>
        public const string FR_FAC_RECARGAR = "recharger";
        public const string FR_FAC_EXPORTAR_ASIENTOS = "Exportar asientos";

        // ASIENTOS CONTABLES GRID
        public const string FR_FAC_ID = "Id";
        public const string FR_FAC_NUMERO_LINEA = "Numero de asiento";
        public const string FR_FAC_CONCEPTO = "Concepto";
        public const string FR_FAC_FECHA = "Fecha";

        // ASIENTOS CONTABLES DATOS
        public const string FR_FAC_ASIENTOS_CONTABLES = "Asientos contables";
        public const string FR_FAC_GUARDAR = "Guardar";
        public const string FR_FAC_ANADIR = "Añadir";
        public const string FR_FAC_CUENTA = "Cuenta";
        public const string FR_FAC_DEBER = "Deber";
        public const string FR_FAC_HABER = "Haber";
        public const string FR_FAC_LINEAS_ASIENTO = "Lineas";
        public const string FR_FAC_CREAR_ASIENTO_CONTABLE = "Asiento contable";
        public const string FR_FAC_CREAR_LINEA_ASIENTO_CONTABLE = "Línea de asiento contable";

        // ASIENTOS CONTABLES EXPORT
        public const string FR_FAC_DESCRIP = "Descripción";
        public const string FR_FAC_EXPORTAR_ASIENTO_CONTABLE = "Exportar asientos contables";
        public const string FR_FAC_FECHA_INI = "Fecha de inicio";
        public const string FR_FAC_FECHA_FIN = "Fecha de fin";
        public const string FR_FAC_CARPETA = "Carpeta";

        // CUENTAS CONTABLES 
        public const string FR_FAC_SIGUIENTE_FACTURA = "Siguiente nº";

        public const string FR_FAC_EDITAR_CUENTA = "Editar cuenta";
        public const string FR_FAC_NUEVA_CUENTA = "Nueva cuenta";
        public const string FR_FAC_ELIMINAR_CUENTA = "Eliminar cuenta";

        // CUENTAS CONTABLES GRID
        public const string FR_FAC_REFERENCE = "Referencia";
        public const string FR_FAC_NAME = "Nombre";
        public const string FR_FAC_DESCRIPTION = "Descripción";
        public const string FR_FAC_CUENTAS_CONTABLES = "Cuentas de contabilidad";

        // CUENTAS CONTABLES DATOS
        public const string FR_FAC_NOMBRE = "Nome";
        public const string FR_FAC_DESCRIPCION = "Descripción";
        public const string FR_FAC_REF = "Referencia";
        public const string FR_FAC_CREAR_CUENTA_CONTABLE = "Crear cuenta";

        // FACTURACION 

        public const string FR_FAC_EDITAR_FACTURA = "Editar factura";
        public const string FR_FAC_NUEVA_FACTURA = "Nueva factura";
        /// <summary>
        /// The accented letters é depend on the source file encoding, as in the ES texts. The value
        /// differs from the EN and PT twins of the same suffix.
        /// </summary>
        public const string FR_FAC_DESCARGAR_FACTURA = "Télécharger facture";

        // FACTURAS GRID

        public const string FR_FAC_TOTAL_SIN_IVA = "Total avant impôt";
        public const string FR_FAC_TOTAL_IVA = "Total";
        public const string FR_FAC_FECHA_VALOR = "Date de valeur";

        // FACTURAS DATOS

        public const string FR_FAC_FACTURAS = "Factures";
        public const string FR_FAC_ELIMINAR_FACTURA = "Eliminar factura";
        public const string FR_FAC_NUMERO_FAC = "Numero de factura";
        public const string FR_FAC_EMPRESA = "Empresa";
        public const string FR_FAC_TOTAL_CON_IMPUESTOS = "Total con impuestos";

        public const string FR_FAC_FACTURAS_SOPORTADAS = "Facturas soportadas";
        public const string FR_FAC_FORMA_PAGO = "Forma de pago";
        public const string FR_FAC_PAGADA = "Pagada";
        public const string FR_FAC_BASE_IMPONIBLE = "Base imponible";
        public const string FR_FAC_TOTAL_IMP = "Total imp";
        public const string FR_FAC_NUMERO = "Número de factura";
        public const string FR_FAC_CREAR_FACTURA_SOPORTADA = "Factura soportada";

        // LINEAS CONTABLES

        public const string FR_FAC_EDITAR_LINEA_CONTABLE = "Editar linea contable";
        public const string FR_FAC_NUEVA_LINEA_CONTABLE = "Nueva linea contable";
        public const string FR_FAC_ELIMINAR_LINEA_CONTABLE = "Eliminar linea contable";
        public const string FR_FAC_LINEAS_CONTABLES = "Lineas contables";
        public const string FR_FAC_CREAR_LINEA_CONTABLE = "Crear linea contable";

        // LINEAS DE FACTURAS

        public const string FR_FAC_EDITAR_LINEA_FACTURA = "Editar linea de factura";
        public const string FR_FAC_NUEVA_LINEA_FACTURA = "Nueva linea de factura";
        public const string FR_FAC_ELIMINAR_LINEA_FACTURA = "Eliminar linea de factura";
        public const string FR_FAC_PREFIJO = "Prefijo";
        public const string FR_FAC_SIGUIENTE_NUMERO = "Siguiente número";
        public const string FR_FAC_LINEAS_FACTURAS = "Lineas de factura";
        public const string FR_FAC_SIG_NUM = "Comenzar por nº";
        public const string FR_FAC_PREF = "Prefijo";
        public const string FR_FAC_CREAR_LINEA_FACTURA = "Linea de factura";

        public const string FR_PRES_CANT = "Cantidad";
        public const string FR_PRES_CONCEPTO = "Concepto";
        public const string FR_PRES_PVP_UD = "PVP/UD";
        public const string FR_PRES_UD_IMP = "PVP/UD IVA";
        public const string FR_PRES_DTO = "Descuento";
        /// <summary>
        /// This is the last constant in the class. Adding a key to only one language block leaves
        /// the other blocks without that suffix, as already happens for the ES-only payment keys.
        /// </summary>
        public const string FR_PRES_TOTAL = "Total";
        #endregion

    }
}
