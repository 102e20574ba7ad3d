/*
 * Holds the text of the main window as compile-time string constants, one set per language, told
 * apart by the ES_, EN_, PT_ and FR_ prefix on each name. After the prefix, a PRI_, PRINCIPAL_,
 * TPV_ or MSG_ segment groups the entries, and the rest of the name, such as
 * NO_TIENE_PERMISOS_PARA_ACCEDER, repeats across languages, so a caller can switch language by
 * changing the prefix when the key exists in that language. The class has no state and no methods.
 * The language is therefore chosen wherever a constant is referenced. The sets differ in size: the
 * ES_ block defines many keys that EN_, PT_ and FR_ lack, so naming such a key with another prefix
 * fails to compile instead of falling back to Spanish.
 */
using System;
using System.Linq;
using ValvaVan.SharedServices;

namespace ValvaVan.View.Translates
{
    /// <summary>
    /// Being static, the class cannot be instantiated, and each const member is implicitly static,
    /// so callers write CPrincipalTranslates.NAME. C# copies const values into the calling code at
    /// compile time, so an edited text reaches another assembly only once that assembly is rebuilt
    /// against this one.
    /// </summary>
    public static class CPrincipalTranslates
    {
        /// <summary>
        /// Spanish set, which has no region around it, unlike the English, Portuguese and French
        /// sets below. The TPV_ key appears in all four languages with the same text, so a caption
        /// built from it reads the same whichever prefix is used.
        /// </summary>
        public const String ES_TPV_PELDAZA_MESSAGE_BOX = "ValvaVan";
        /// <summary>
        /// Like the TPV_ key above, this holds the product name. Every language repeats the same
        /// text for it, so renaming the product means editing every language block, not only this
        /// entry.
        /// </summary>
        public const String ES_PRI_INTERFAZ_PRINCIPAL = "ValvaVan";
        /// <summary>
        /// Shown when an operation is refused for lack of rights. The EN_ and PT_ variants of this
        /// key hold this same Spanish sentence, while the FR_ variant is written in French.
        /// </summary>
        public const String ES_PRI_NO_TIENE_PERMISOS_PARA_ACCEDER = "No tiene permisos para realizar esta operación";
        /// <summary>
        /// The ES_PRI_ entries from here to ES_PRI_OPCIONES_GENERALES are short labels. Most have
        /// an EN_PRI_, PT_PRI_ and FR_PRI_ key with the same suffix further down, which is what
        /// lets callers choose a language by prefix.
        /// </summary>
        public const String ES_PRI_AVANZADO = "Avanzado";
        public const String ES_PRI_EXTRAS = "Extras";
        public const String ES_PRI_HERRAMIENTAS = "Herramientas";
        public const String ES_PRI_INFORMES = "Informes";
        public const String ES_PRI_FACTURACION = "Facturación";
        public const String ES_PRI_COMPRAS = "Compras";
        public const String ES_PRI_VENTAS = "Ventas";
        public const String ES_PRI_ALMACENES = "Almacenes";
        public const String ES_PRI_CATALOGO = "Catálogo";
        /// <summary>
        /// Holds the same text as ES_PRI_VER_CLIENTES below. Because they are separate keys, either
        /// label can be reworded without changing the other, and a caller must reference the one it
        /// means.
        /// </summary>
        public const String ES_PRI_CLIENTES = "Clientes";
        public const String ES_PRI_NUEVO_VENDEDOR = "Nuevo vendedor";
        public const String ES_PRI_VER_VENDEDORES = "Vendedores";
        public const String ES_PRI_ANADIR_DIRECCION = "Nueva dirección";
        public const String ES_PRI_VER_DIRECCIONES = "Direcciones";
        public const String ES_PRI_NUEVO_GRUPO = "Nuevo grupo";
        public const String ES_PRI_VER_GRUPOS = "Grupos";
        public const String ES_PRI_NUEVO_CLIENTE = "Nuevo cliente";
        /// <summary>
        /// Distinct from ES_PRI_CLIENTES despite the identical value; C# allows several constants
        /// to share a value, and comparing them as strings gives equal, so code must not tell the
        /// two apart by text.
        /// </summary>
        public const String ES_PRI_VER_CLIENTES = "Clientes";
        /// <summary>
        /// The other three languages spell this value without the accent on the first word, so the
        /// ES_ text and its EN_, PT_ and FR_ counterparts are not equal as strings.
        /// </summary>
        public const String ES_PRI_CREDITO_CLIENTES = "Crédito clientes";
        public const String ES_PRI_REGLAS_CATALOGO = "Reglas de catálogo";
        public const String ES_PRI_REGLAS_CARRITO = "Reglas de carrito";
        public const String ES_PRI_GENERAR_ETIQUETAS_PRODUCTOS = "Generar etiquetas";
        public const String ES_PRI_VER_ATRIBUTOS_Y_VALORES = "Atributos y valores";
        public const String ES_PRI_NUEVA_CATEGORIA = "Nueva categoría";
        /// <summary>
        /// The key is spelled CAREGORIAS, and the same spelling repeats under EN_, PT_ and FR_.
        /// Code refers to it by that exact name, so correcting the spelling means renaming all four
        /// together with every reference.
        /// </summary>
        public const String ES_PRI_VER_CAREGORIAS = "Categorías";
        public const String ES_PRI_NUEVO_PRODUCTO = "Nuevo producto";
        public const String ES_PRI_VER_PRODUCTOS = "Productos";
        public const String ES_PRI_ADJUNTOS = "Adjuntos";
        public const String ES_PRI_CARACTERISTICAS = "Características";
        public const String ES_PRI_LOTE_Y_CADUCIDAD = "Lote y caducidad";
        public const String ES_PRI_TRASVASES_DE_PRODUCTOS = "Trasvases de productos";
        public const String ES_PRI_ESTADO_EXISTENCIAS = "Estado de existencias";
        public const String ES_PRI_NUEVO_ALMACEN = "Nuevo almacén";
        public const String ES_PRI_VER_ALMACENES = "Almacenes";
        /// <summary>
        /// A single label, not a pair. Unlike most labels in this group, it has no VER_ or NUEVO_
        /// variant next to it.
        /// </summary>
        public const String ES_PRI_PLEGAR_MENU = "Plegar menú";
        public const String ES_PRI_TPV = "TPV";
        public const String ES_PRI_VER_PEDIDOS = "Pedidos";
        public const String ES_PRI_NUEVO_PEDIDO = "Nuevo pedido";
        /// <summary>
        /// Abbreviated text. ES_PRINCIPAL_PEDIDOS_PENDIENTE_ENVIO further down holds the full
        /// phrase, so the two series carry different lengths for a similar label.
        /// </summary>
        public const String ES_PRI_PEDIDOS_PENDIENTES_ENVIO = "Pedidos pdtes de envío";
        public const String ES_PRI_PRESUPUESTOS = "Presupuestos";
        public const String ES_PRI_NUEVO_PRESUPUESTO = "Nuevo presupuesto";
        public const String ES_PRI_VER_PROVEEDORES = "Proveedores";
        public const String ES_PRI_NUEVO_PROVEEDOR = "Añadir proveedor";
        public const String ES_PRI_FABRICANTES = "Fabricantes";
        public const String ES_PRI_NUEVO_FABRICANTE = "Añadir fabricante";
        public const String ES_PRI_PEDIDOS_A_PROVEEDORES = "Pedidos a proveedores";
        /// <summary>
        /// Abbreviated with "Ped.". This key and the next share that short form, which is repeated
        /// word for word in the EN_, PT_ and FR_ blocks.
        /// </summary>
        public const String ES_PRI_PEDIR_STOCK_MINIMO = "Ped. por stock mínimo";
        public const String ES_PRI_PEDIDO_DESDE_VENTA = "Ped. a partir de una venta";
        public const String ES_PRI_VER_LINEAS_FACTURACION = "Líneas de facturación";
        public const String ES_PRI_VER_FACTURAS = "Facturas";
        public const String ES_PRI_NUEVA_FACTURA = "Nueva factura";
        public const String ES_PRI_FACTURA_SOPORTADA = "Factura soportada";
        public const String ES_PRI_VER_LINEAS_CONTABLES = "Líneas contables";
        public const String ES_PRI_CUENTAS_Y_SUBCUENTAS = "Cuentas y subcuentas";
        public const String ES_PRI_ASIENTOS_CONTABLES = "Asientos contables";
        /// <summary>
        /// The four MODELO_ keys hold only the word Modelo and a number. The matching
        /// ES_PRINCIPAL_MODELO_ keys further down add a word after the number, so the two series
        /// differ in length.
        /// </summary>
        public const String ES_PRI_MODELO_130 = "Modelo 130";
        public const String ES_PRI_MODELO_303 = "Modelo 303";
        public const String ES_PRI_MODELO_347 = "Modelo 347";
        public const String ES_PRI_MODELO_390 = "Modelo 390";
        /// <summary>
        /// Defined only in Spanish. No EN_, PT_ or FR_ constant ends in PRI_FACTURAS_SIMPLIFICADAS,
        /// so a caller that builds this label for another language has no key to use.
        /// </summary>
        public const String ES_PRI_FACTURAS_SIMPLIFICADAS = "Facturas simplificadas";
       
        /// <summary>
        /// The empty line above is where ES_PRI_FACTURAS_SIMPLIFICADAS sits in this block. In the
        /// EN_, PT_ and FR_ blocks, EDITOR_PLANTILLAS follows MODELO_390 directly.
        /// </summary>
        public const String ES_PRI_EDITOR_PLANTILLAS = "Edición de plantillas";
        public const String ES_PRI_IMPORTADOR_EXPORTADOR = "Importador/exportador";
        public const String ES_PRI_GESTOR_SEO = "Gestor de SEO";
        public const String ES_PRI_MAILING_MASIVO = "Mailing masivo";
        public const String ES_PRI_GESTOR_BLOG_WORDPRESS = "Gestor WordPress";
        public const String ES_PRI_GESTION_CMS = "Gestión de CMS";
        public const String ES_PRI_SISTEMA_TICKETS = "Sistema de tickets";
        public const String ES_PRI_CONSULTAS_SQL = "Consultas SQL";
        /// <summary>
        /// This entry and the next keep English text even in the ES_ block, and every language
        /// repeats them unchanged, so all four variants of each key compare equal.
        /// </summary>
        public const String ES_PRI_TABLE_EXPLORER = "Table explorer";
        public const String ES_PRI_QUERY_EXPLORER = "Query explorer";
        /// <summary>
        /// The key is spelled SEGUIRIDAD in all four languages. Code binds to the spelled name, so
        /// a rename has to change every language block and every reference together.
        /// </summary>
        public const String ES_PRI_COPIAS_SEGUIRIDAD = "Copias de seguridad";
        public const String ES_PRI_REDES_SOCIALES = "Redes sociales";
        /// <summary>
        /// Defined only in Spanish. The EN_, PT_ and FR_ blocks have a blank line after
        /// REDES_SOCIALES where this key sits here, and none of them defines it.
        /// </summary>
        public const String ES_PRI_ALMACENADOR_MASIVO = "Almacenar productos";
        public const String ES_PRI_IMPORTADOR_CLIENTES = "Importador de clientes";
        public const String ES_PRI_TRACKING_ECOLOGICO = "Tracking ecológico";
        public const String ES_PRI_TRANSPORTISTAS = "Transportistas";
        public const String ES_PRI_ZONAS = "Zonas";
        public const String ES_PRI_PAISES = "Países";
        /// <summary>
        /// A slash joins two words in the text. The ES_PRINCIPAL_GENERAL_ESTADOS key further down
        /// holds only the second word, so the two series show different labels for a similar entry.
        /// </summary>
        public const String ES_PRI_ESTADOS = "Provincias / Estados";
        public const String ES_PRI_CONFIGURACION_LOCALIZACION = "Config. de localización";
        public const String ES_PRI_MONEDAS = "Monedas";
        public const String ES_PRI_IMPUESTOS = "Impuestos";
        public const String ES_PRI_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const String ES_PRI_CONFIGURACION_DE_PLANTILLAS = "Config. de plantillas";
        public const String ES_PRI_EMPLEADOS = "Empleados";
        public const String ES_PRI_PERMISOS_ACCESO = "Permisos de acceso";
        public const String ES_PRI_CONFIG_REDES_SOCIALES = "Config. redes sociales";
        public const String ES_PRI_CONFIGURACION_ALERTAS = "Config. de alertas";
        /// <summary>
        /// The key says general options, but the text is the single word for configuration. The
        /// same text appears under EN_, PT_ and FR_, and this key is the last ES_PRI_ entry that
        /// the other languages also define.
        /// </summary>
        public const String ES_PRI_OPCIONES_GENERALES = "Configuración";
        /// <summary>
        /// From here to ES_PRI_MOVIMIENTOS_ALMACEN, none of the keys has an EN_, PT_ or FR_
        /// counterpart, so these labels exist in Spanish only.
        /// </summary>
        public const String ES_PRI_FORMAS_DE_PAGO = "Formas de pago";
        /// <summary>
        /// This key and the next begin with the abbreviation "Generar fact." or spell the word out,
        /// so the pair is not worded the same way.
        /// </summary>
        public const String ES_PRI_DESCARGAR_FACTURAS_SIMPLIFICADAS = "Generar fact. simplificadas";
        public const String ES_PRI_DESCARGAR_FACTURAS = "Generar facturas";
        /// <summary>
        /// Three location levels follow in order, then two product and movement labels. All five
        /// are Spanish-only keys.
        /// </summary>
        public const String ES_PRI_PASILLOS = "Pasillos";
        public const String ES_PRI_ESTANTERIAS = "Estanterías";
        public const String ES_PRI_POSICIONES = "Posiciones";
        public const String ES_PRI_UBICACION_PRODUCTOS = "Ubicaciones productos";
        public const String ES_PRI_MOVIMIENTOS_ALMACEN = "Movimientos almacén";


        /// <summary>
        /// Spanish-only keys about packing and partial shipment, all abbreviated. The second starts
        /// with a lowercase letter, unlike its neighbours, and the text is shown as written, since
        /// nothing here changes case.
        /// </summary>
        public const String ES_PRI_PEDIDOS_PENDIENTES_EMBALAR = "Pedidos pdtes. embalar";
        public const String ES_PRI_PRODUCTOS_PENDIENTES_EMBALAR = "productos pdtes. trasb";
        public const String ES_PRI_PEDIDOS_PARCIALMENTE_ENVIADOS = "Ped. parcialmente env.";


        /// <summary>
        /// Six report labels, each starting with "Informe de". None has an EN_, PT_ or FR_
        /// counterpart, and the last one shortens its subject to fit the same pattern.
        /// </summary>
        public const String ES_PRI_INFORME_CLIENTES = "Informe de clientes";
        public const String ES_PRI_INFORME_COMPRAS = "Informe de compras";
        public const String ES_PRI_INFORME_VENTAS ="Informe de ventas";
        public const String ES_PRI_INFORME_PRODUCTOS = "Informe de productos";
        public const String ES_PRI_INFORME_INVENTARIO = "Informe de inventario";
        public const String ES_PRI_INFORME_VENTAS_PRODUCTOS ="Informe de prod. vend.";

        /// <summary>
        /// The ES_PRINCIPAL_ series starts here. It is a second naming scheme, defined only in
        /// Spanish, whose texts often match ES_PRI_ ones. A caller that switches between the two
        /// series gets the same text under different keys.
        /// </summary>
        public const String ES_PRINCIPAL_CLIENTES = "Clientes";
        public const String ES_PRINCIPAL_VER_CLIENTES = "Ver clientes";
        public const String ES_PRINCIPAL_ANADIR_CLIENTES = "Añadir cliente";
        public const String ES_PRINCIPAL_IDIOMAS = "Idiomas";
        public const String ES_PRINCIPAL_VENTANAS_ABIERTAS = "Ventanas abiertas";
        /// <summary>
        /// Read the value, not the name, before using this key or the next one: each holds the text
        /// its neighbour's name suggests.
        /// </summary>
        public const String ES_PRINCIPAL_ANADIR_VENDEDOR = "Vendedores";
        public const String ES_PRINCIPAL_VER_VENDEDORES = "Nuevo Vendedor";
        public const String ES_PRINCIPAL_GRUPOS = "Grupos";
        public const String ES_PRINCIPAL_ANADIR_GRUPOS = "Añadir grupos";
        public const String ES_PRINCIPAL_DIRECCIONES = "Direcciones";
        public const String ES_PRINCIPAL_ANADIR_DIRECCIONES = "Añadir dirección";
        public const String ES_PRINCIPAL_PROVEEDORES = "Proveedores";
        public const String ES_PRINCIPAL_VER_PROVEEDORES = "Ver Proveedores";
        public const String ES_PRINCIPAL_PROVEEDOR_ANADIR = "Añadir proveedor";
        public const String ES_PRINCIPAL_VER_FABRICANTE = "Ver Fabricantes";
        public const String ES_PRINCIPAL_FABRICANTE_ANADIR = "Añadir fabricante";
        /// <summary>
        /// This value equals ES_PRI_CATALOGO. Both keys stay separate, so changing one does not
        /// change the other.
        /// </summary>
        public const String ES_PRINCIPAL_CATALOGO = "Catálogo";
        public const String ES_PRINCIPAL_PRODUCTO_ANADIR = "Nuevo producto";
        public const String ES_PRINCIPAL_GENERAL_CATEGORIAS = "Categorías";
        public const String ES_PRINCIPAL_GENERAL_ATRIBUTOS_VALORES = "Atributos y valores";
        public const String ES_PRINCIPAL_PEDIDOS = "Pedidos";
        public const String ES_PRINCIPAL_PEDIDOS_ANADIR = "Nuevo pedido";
        /// <summary>
        /// Holds the unabbreviated form of ES_PRI_PEDIDOS_PENDIENTES_ENVIO, with "pendiente" in the
        /// singular in the key but the plural in the text.
        /// </summary>
        public const String ES_PRINCIPAL_PEDIDOS_PENDIENTE_ENVIO = "Pedidos pendientes de envío";
        public const String ES_PRINCIPAL_GENERAL_TRANSPORTISTAS = "Transportistas";
        public const String ES_PRINCIPAL_TPV = "TPV";
        /// <summary>
        /// The only ES_PRINCIPAL_ entry built from a verb plus "TPV". ES_PRINCIPAL_TPV on the line
        /// above holds the bare acronym, matching ES_PRI_TPV.
        /// </summary>
        public const String ES_PRINCIPAL_ABRIR_TPV = "Abrir TPV";
        public const String ES_PRINCIPAL_EDITOR_PLANTILLAS = "Edición de plantillas";
        public const String ES_PRINCIPAL_HER = "Herramientas";
        public const String ES_PRINCIPAL_CONFIGURACION_PLANTILLAS = "Configuración de plantillas";
        public const String ES_PRINCIPAL_GENERAL_ETIQUETAS_ENVIO = "Etiquetas de envío";
        /// <summary>
        /// These four entries add one word after the model number, so each is longer than the
        /// ES_PRI_MODELO_ entry with the same number.
        /// </summary>
        public const String ES_PRINCIPAL_MODELO_303 = "Modelo 303 Hacienda";
        public const String ES_PRINCIPAL_MODELO_390 = "Modelo 390 Hacienda";
        public const String ES_PRINCIPAL_MODELO_130 = "Modelo 130 Hacienda";
        public const String ES_PRINCIPAL_MODELO_347 = "Modelo 347 Hacienda";
        public const String ES_PRINCIPAL_GENERAL_ETIQUETAS_PRODUCTOS = "Etiquetas de productos";
        public const String ES_PRINCIPAL_GENERAL_PRESUPUESTO = "Presupuestos";
        public const String ES_PRINCIPAL_CREAR_PRESUPUESTO = "Nuevo Presupuesto";
        /// <summary>
        /// The short key PRE holds the same text as ES_PRINCIPAL_GENERAL_PRESUPUESTO. Like LOC, FAC
        /// and ALM below, it is named by an abbreviation rather than a full word.
        /// </summary>
        public const String ES_PRINCIPAL_PRE= "Presupuestos";
        public const String ES_PRINCIPAL_GENERAL_ZONAS = "Zonas";
        public const String ES_PRINCIPAL_GENERAL_PAISES = "Países";
        public const String ES_PRINCIPAL_GENERAL_ESTADOS = "Estados";
        public const String ES_PRINCIPAL_CONFIGURACION_DEFECTO = "Configuración de localización";
        public const String ES_PRINCIPAL_GENERAL_MONEDAS = "Monedas";
        public const String ES_PRINCIPAL_GENERAL_IMPUESTOS = "Impuestos";
        public const String ES_PRINCIPAL_GENERAL_REGLAS_IMPUESTOS = "Reglas de impuestos";
        /// <summary>
        /// Short keys LOC, FAC and ALM each hold one word naming a group of the entries around
        /// them. ALM and ES_PRINCIPAL_GENERAL_ALMACENES hold the same text.
        /// </summary>
        public const String ES_PRINCIPAL_LOC = "Localización";
        public const String ES_PRINCIPAL_FAC = "Facturación";
        public const String ES_PRINCIPAL_GENERAL_LINEAS_FACTURACION = "Líneas de facturación";
        public const String ES_PRINCIPAL_GENERAL_FACTURAS = "Facturas";
        public const String ES_PRINCIPAL_GENERAL_FACTURA_SOPORTADA = "Factura soportada";
        public const String ES_PRINCIPAL_GENERAL_LINEAS_CONTABLE = "Líneas contables";
        public const String ES_PRINCIPAL_GENERAL_CUENTAS_CONTABLES = "Cuentas y subcuentas";
        /// <summary>
        /// The capital C in the second word makes this text differ from ES_PRI_ASIENTOS_CONTABLES,
        /// so a case-sensitive comparison of the two returns not equal.
        /// </summary>
        public const String ES_PRINCIPAL_GENERAL_ASIENTOS_CONTABLES = "Asientos Contables";
        public const String ES_PRINCIPAL_ALM = "Almacenes";
        public const String ES_PRINCIPAL_GENERAL_ALMACENES = "Almacenes";
        public const String ES_PRINCIPAL_GENERAL_PEDIDOS_PROV = "Pedidos a proveedores";
        public const String ES_PRINCIPAL_GENERAL_TRASVASES = "Trasvases de productos";
        public const String ES_PRINCIPAL_GENERAL_LOTES = "Lotes y caducidad";
        /// <summary>
        /// Last entry of the ES_PRINCIPAL_ series; the two blank lines below separate it from the
        /// full-sentence messages that follow.
        /// </summary>
        public const String ES_PRINCIPAL_GENERAL_STOCK_EN_ALMACEN = "Stock en almacén";


        /// <summary>
        /// From here the Spanish entries are full sentences rather than labels. This group,
        /// together with the MSG_ keys, is the one that EN_, PT_ and FR_ render in their own
        /// language, and none of these strings contains a composite-format placeholder, so they
        /// display as written.
        /// </summary>
        public const String ES_PRINCIPAL_ESTA_SEGURO_SALIR = "¿Desea cerrar el asistente de configuración? Todos los datos se perderán";
        public const String ES_PRINCIPAL_LICENCIA_INTRODUCIDA_NO_VALIDA = "La licencia introducida no es una licencia válida para ninguno de los paquetes de ValvaVan";
        /// <summary>
        /// Shown when the program refuses to run because of its location. The sentence names the
        /// product directly, so a product rename touches this entry in all four languages.
        /// </summary>
        public const String ES_PRINCIPAL_MAQUINA_VIRTUAL = "Esta intentando ejecutar ValvaVan desde una ubicación no permitida. Esta aplicación no se puede utilizar desde una maquina virtual.";
        public const String ES_PRINCIPAL_ERROR_DE_CONEXION_FTP = "Error de conexión con el FTP, por favor compruebe que los datos son correctos";
        /// <summary>
        /// The port number is part of the sentence, not a separate value. The EN_, PT_ and FR_
        /// versions also write it into their text, so changing the port means editing four strings.
        /// </summary>
        public const String ES_PRINCIPAL_ERROR_DATOS = "Error al conectar a la base de datos. Compruebe los datos y asegúrese de que el puerto 3306 de su servidor esta abierto";
        public const String ES_PRINCIPAL_IMPOSIBLE_CONEXION_SERVIDOR_VALIDACION = "Imposible conectar con el servidor de validación de licencias. Compruebe su conexión a internet, o contacte con nuestro departamento técnico";
        public const String ES_PRINCIPAL_DEMOSTRACIONES_AGOTADAS = "Ha agotado el limite de licencias de demostración del producto. Para continuar, por favor introduzca una licencia comercial válida o contacte con nosotros";
        /// <summary>
        /// The MSG_ keys are questions that expect a yes or no answer from the user; this one asks
        /// before a change that needs a restart.
        /// </summary>
        public const String ES_MSG_REQUERIR_REINICIO = "Los cambios que va a realizar requieren que reinicie el equipo ¿Desea continuar?";
        /// <summary>
        /// Last Spanish entry. Its suffix, ELIMINAR_CONEXION, also appears under EN_MSG_, PT_MSG_
        /// and FR_MSG_.
        /// </summary>
        public const String ES_MSG_ELIMINAR_CONEXION = "¿Está seguro de que desea eliminar la conexión?";
        #region INGLES
        //texts translations EN
        public const String EN_TPV_PELDAZA_MESSAGE_BOX = "ValvaVan";
        /// <summary>
        /// English set. The EN_PRI_ entries hold Spanish text, equal to the ES_PRI_ values except
        /// where an accent is left out, so selecting the EN_ prefix for these keys still shows
        /// Spanish labels.
        /// </summary>
        public const String EN_PRI_INTERFAZ_PRINCIPAL = "ValvaVan";
        public const String EN_PRI_NO_TIENE_PERMISOS_PARA_ACCEDER = "No tiene permisos para realizar esta operación";
        public const String EN_PRI_AVANZADO = "Avanzado";
        public const String EN_PRI_EXTRAS = "Extras";
        public const String EN_PRI_HERRAMIENTAS = "Herramientas";
        public const String EN_PRI_INFORMES = "Informes";
        public const String EN_PRI_FACTURACION = "Facturación";
        public const String EN_PRI_COMPRAS = "Compras";
        public const String EN_PRI_VENTAS = "Ventas";
        public const String EN_PRI_ALMACENES = "Almacenes";
        public const String EN_PRI_CATALOGO = "Catálogo";
        public const String EN_PRI_CLIENTES = "Clientes";
        public const String EN_PRI_NUEVO_VENDEDOR = "Nuevo vendedor";
        public const String EN_PRI_VER_VENDEDORES = "Vendedores";
        public const String EN_PRI_ANADIR_DIRECCION = "Nueva dirección";
        public const String EN_PRI_VER_DIRECCIONES = "Direcciones";
        public const String EN_PRI_NUEVO_GRUPO = "Nuevo grupo";
        public const String EN_PRI_VER_GRUPOS = "Grupos";
        public const String EN_PRI_NUEVO_CLIENTE = "Nuevo cliente";
        public const String EN_PRI_VER_CLIENTES = "Clientes";
        /// <summary>
        /// Unlike ES_PRI_CREDITO_CLIENTES, the text has no accent, so the two values differ as
        /// strings although they read alike.
        /// </summary>
        public const String EN_PRI_CREDITO_CLIENTES = "Credito clientes";
        public const String EN_PRI_REGLAS_CATALOGO = "Reglas de catálogo";
        public const String EN_PRI_REGLAS_CARRITO = "Reglas de carrito";
        public const String EN_PRI_GENERAR_ETIQUETAS_PRODUCTOS = "Generar etiquetas";
        public const String EN_PRI_VER_ATRIBUTOS_Y_VALORES = "Atributos y valores";
        public const String EN_PRI_NUEVA_CATEGORIA = "Nueva categoría";
        public const String EN_PRI_VER_CAREGORIAS = "Categorías";
        public const String EN_PRI_NUEVO_PRODUCTO = "Nuevo producto";
        public const String EN_PRI_VER_PRODUCTOS = "Productos";
        public const String EN_PRI_ADJUNTOS = "Adjuntos";
        public const String EN_PRI_CARACTERISTICAS = "Características";
        public const String EN_PRI_LOTE_Y_CADUCIDAD = "Lote y caducidad";
        public const String EN_PRI_TRASVASES_DE_PRODUCTOS = "Trasvases de productos";
        public const String EN_PRI_ESTADO_EXISTENCIAS = "Estado de existencias";
        public const String EN_PRI_NUEVO_ALMACEN = "Nuevo almacén";
        public const String EN_PRI_VER_ALMACENES = "Almacenes";
        public const String EN_PRI_PLEGAR_MENU = "Plegar menú";
        public const String EN_PRI_TPV = "TPV";
        public const String EN_PRI_VER_PEDIDOS = "Pedidos";
        public const String EN_PRI_NUEVO_PEDIDO = "Nuevo pedido";
        public const String EN_PRI_PEDIDOS_PENDIENTES_ENVIO = "Pedidos pdtes de envío";
        public const String EN_PRI_PRESUPUESTOS = "Presupuestos";
        public const String EN_PRI_NUEVO_PRESUPUESTO = "Nuevo presupuesto";
        public const String EN_PRI_VER_PROVEEDORES = "Proveedores";
        public const String EN_PRI_NUEVO_PROVEEDOR = "Añadir proveedor";
        public const String EN_PRI_FABRICANTES = "Fabricantes";
        public const String EN_PRI_NUEVO_FABRICANTE = "Añadir fabricante";
        public const String EN_PRI_PEDIDOS_A_PROVEEDORES = "Pedidos a proveedores";
        public const String EN_PRI_PEDIR_STOCK_MINIMO = "Ped. por stock mínimo";
        public const String EN_PRI_PEDIDO_DESDE_VENTA = "Ped. a partir de una venta";
        public const String EN_PRI_VER_LINEAS_FACTURACION = "Líneas de facturación";
        public const String EN_PRI_VER_FACTURAS = "Facturas";
        public const String EN_PRI_NUEVA_FACTURA = "Nueva factura";
        public const String EN_PRI_FACTURA_SOPORTADA = "Factura soportada";
        public const String EN_PRI_VER_LINEAS_CONTABLES = "Líneas contables";
        public const String EN_PRI_CUENTAS_Y_SUBCUENTAS = "Cuentas y subcuentas";
        public const String EN_PRI_ASIENTOS_CONTABLES = "Asientos contables";
        public const String EN_PRI_MODELO_130 = "Modelo 130";
        public const String EN_PRI_MODELO_303 = "Modelo 303";
        public const String EN_PRI_MODELO_347 = "Modelo 347";
        public const String EN_PRI_MODELO_390 = "Modelo 390";
        /// <summary>
        /// Follows MODELO_390 directly; the English set has no FACTURAS_SIMPLIFICADAS key, and a
        /// reference to EN_PRI_FACTURAS_SIMPLIFICADAS fails to compile.
        /// </summary>
        public const String EN_PRI_EDITOR_PLANTILLAS = "Edición de plantillas";
        public const String EN_PRI_IMPORTADOR_EXPORTADOR = "Importador/exportador";
        public const String EN_PRI_GESTOR_SEO = "Gestor de SEO";
        public const String EN_PRI_MAILING_MASIVO = "Mailing masivo";
        public const String EN_PRI_GESTOR_BLOG_WORDPRESS = "Gestor WordPress";
        public const String EN_PRI_GESTION_CMS = "Gestión de CMS";
        public const String EN_PRI_SISTEMA_TICKETS = "Sistema de tickets";
        public const String EN_PRI_CONSULTAS_SQL = "Consultas SQL";
        public const String EN_PRI_TABLE_EXPLORER = "Table explorer";
        public const String EN_PRI_QUERY_EXPLORER = "Query explorer";
        public const String EN_PRI_COPIAS_SEGUIRIDAD = "Copias de seguridad";
        public const String EN_PRI_REDES_SOCIALES = "Redes sociales";
       
        /// <summary>
        /// The blank line above is where the Spanish set has ALMACENADOR_MASIVO. No EN_ key with
        /// that suffix exists.
        /// </summary>
        public const String EN_PRI_IMPORTADOR_CLIENTES = "Importador de clientes";
        public const String EN_PRI_TRACKING_ECOLOGICO = "Tracking ecológico";
        public const String EN_PRI_TRANSPORTISTAS = "Transportistas";
        public const String EN_PRI_ZONAS = "Zonas";
        /// <summary>
        /// Written without the accent that ES_PRI_PAISES carries, so the two values are not equal
        /// as strings.
        /// </summary>
        public const String EN_PRI_PAISES = "Paises";
        public const String EN_PRI_ESTADOS = "Provincias / Estados";
        public const String EN_PRI_CONFIGURACION_LOCALIZACION = "Config. de localización";
        public const String EN_PRI_MONEDAS = "Monedas";
        public const String EN_PRI_IMPUESTOS = "Impuestos";
        public const String EN_PRI_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const String EN_PRI_CONFIGURACION_DE_PLANTILLAS = "Config. de plantillas";
        public const String EN_PRI_EMPLEADOS = "Empleados";
        public const String EN_PRI_PERMISOS_ACCESO = "Permisos de acceso";
        public const String EN_PRI_CONFIG_REDES_SOCIALES = "Config. redes sociales";
        public const String EN_PRI_CONFIGURACION_ALERTAS = "Config. de alertas";
        /// <summary>
        /// Last EN_PRI_ entry. The Spanish keys from FORMAS_DE_PAGO onward, and the whole
        /// ES_PRINCIPAL_ label series, have no English counterpart.
        /// </summary>
        public const String EN_PRI_OPCIONES_GENERALES = "Configuración";
        /// <summary>
        /// From here the English entries carry English sentences, so the messages and MSG_
        /// questions are the part of the EN_ set that reads in English.
        /// </summary>
        public const String EN_PRINCIPAL_ESTA_SEGURO_SALIR = "Do you want to close the setup wizard? You will miss all data";
        public const String EN_PRINCIPAL_LICENCIA_INTRODUCIDA_NO_VALIDA = "The license entered is not a valid license to any of the packages ValvaVan";
        public const String EN_PRINCIPAL_MAQUINA_VIRTUAL = "You are trying to run ValvaVan from an illegal location. This application can not be used from a virtual machine.";
        public const String EN_PRINCIPAL_ERROR_DE_CONEXION_FTP = "Error connecting to FTP, please check the details";
        /// <summary>
        /// As in the Spanish message, the port number is literal text inside the sentence, and
        /// editing it here does not change the other languages.
        /// </summary>
        public const String EN_PRINCIPAL_ERROR_DATOS = "Error connecting to database, please check the details. Be sure your server port 3306, its open";
        /// <summary>
        /// The text ends with a tab escape sequence, which becomes part of the displayed string;
        /// trimming or comparing it against the other languages sees that extra character.
        /// </summary>
        public const String EN_PRINCIPAL_IMPOSIBLE_CONEXION_SERVIDOR_VALIDACION = "Unable to connect to license server validation. Check your internet connection, or contact our technical department\t";
        public const String EN_PRINCIPAL_DEMOSTRACIONES_AGOTADAS = "You spend all the product demostration licenses for this computer.To continue, please enter a valid comercial license or contact us.";
        /// <summary>
        /// Asks before a change that needs a restart. Callers decide what happens after the answer;
        /// this class only supplies the wording.
        /// </summary>
        public const String EN_MSG_REQUERIR_REINICIO = "The changes you make will require you to restart the application. Would you like to continue?";
        /// <summary>
        /// Last English entry, closing the region. Region markers only group lines in the editor
        /// and do not affect compilation.
        /// </summary>
        public const String EN_MSG_ELIMINAR_CONEXION = "Sure you like to delete the connection?";
        #endregion
        #region PORTUGES
        //texts translations PT
        public const String PT_TPV_PELDAZA_MESSAGE_BOX = "ValvaVan";
        /// <summary>
        /// Portuguese set. As in the English block, the PT_PRI_ labels hold Spanish text, equal to
        /// the ES_PRI_ values apart from some missing accents.
        /// </summary>
        public const String PT_PRI_INTERFAZ_PRINCIPAL = "ValvaVan";
        /// <summary>
        /// Holds the Spanish permission sentence, identical to
        /// ES_PRI_NO_TIENE_PERMISOS_PARA_ACCEDER, unlike the French variant of the same key.
        /// </summary>
        public const String PT_PRI_NO_TIENE_PERMISOS_PARA_ACCEDER = "No tiene permisos para realizar esta operación";
        public const String PT_PRI_AVANZADO = "Avanzado";
        public const String PT_PRI_EXTRAS = "Extras";
        public const String PT_PRI_HERRAMIENTAS = "Herramientas";
        public const String PT_PRI_INFORMES = "Informes";
        public const String PT_PRI_FACTURACION = "Facturación";
        public const String PT_PRI_COMPRAS = "Compras";
        public const String PT_PRI_VENTAS = "Ventas";
        public const String PT_PRI_ALMACENES = "Almacenes";
        public const String PT_PRI_CATALOGO = "Catálogo";
        public const String PT_PRI_CLIENTES = "Clientes";
        public const String PT_PRI_NUEVO_VENDEDOR = "Nuevo vendedor";
        public const String PT_PRI_VER_VENDEDORES = "Vendedores";
        public const String PT_PRI_ANADIR_DIRECCION = "Nueva dirección";
        public const String PT_PRI_VER_DIRECCIONES = "Direcciones";
        public const String PT_PRI_NUEVO_GRUPO = "Nuevo grupo";
        public const String PT_PRI_VER_GRUPOS = "Grupos";
        public const String PT_PRI_NUEVO_CLIENTE = "Nuevo cliente";
        public const String PT_PRI_VER_CLIENTES = "Clientes";
        public const String PT_PRI_CREDITO_CLIENTES = "Credito clientes";
        public const String PT_PRI_REGLAS_CATALOGO = "Reglas de catálogo";
        public const String PT_PRI_REGLAS_CARRITO = "Reglas de carrito";
        public const String PT_PRI_GENERAR_ETIQUETAS_PRODUCTOS = "Generar etiquetas";
        public const String PT_PRI_VER_ATRIBUTOS_Y_VALORES = "Atributos y valores";
        public const String PT_PRI_NUEVA_CATEGORIA = "Nueva categoría";
        public const String PT_PRI_VER_CAREGORIAS = "Categorías";
        public const String PT_PRI_NUEVO_PRODUCTO = "Nuevo producto";
        public const String PT_PRI_VER_PRODUCTOS = "Productos";
        public const String PT_PRI_ADJUNTOS = "Adjuntos";
        public const String PT_PRI_CARACTERISTICAS = "Características";
        public const String PT_PRI_LOTE_Y_CADUCIDAD = "Lote y caducidad";
        public const String PT_PRI_TRASVASES_DE_PRODUCTOS = "Trasvases de productos";
        public const String PT_PRI_ESTADO_EXISTENCIAS = "Estado de existencias";
        public const String PT_PRI_NUEVO_ALMACEN = "Nuevo almacén";
        public const String PT_PRI_VER_ALMACENES = "Almacenes";
        public const String PT_PRI_PLEGAR_MENU = "Plegar menú";
        public const String PT_PRI_TPV = "TPV";
        public const String PT_PRI_VER_PEDIDOS = "Pedidos";
        public const String PT_PRI_NUEVO_PEDIDO = "Nuevo pedido";
        public const String PT_PRI_PEDIDOS_PENDIENTES_ENVIO = "Pedidos pdtes de envío";
        public const String PT_PRI_PRESUPUESTOS = "Presupuestos";
        public const String PT_PRI_NUEVO_PRESUPUESTO = "Nuevo presupuesto";
        public const String PT_PRI_VER_PROVEEDORES = "Proveedores";
        public const String PT_PRI_NUEVO_PROVEEDOR = "Añadir proveedor";
        public const String PT_PRI_FABRICANTES = "Fabricantes";
        public const String PT_PRI_NUEVO_FABRICANTE = "Añadir fabricante";
        public const String PT_PRI_PEDIDOS_A_PROVEEDORES = "Pedidos a proveedores";
        public const String PT_PRI_PEDIR_STOCK_MINIMO = "Ped. por stock mínimo";
        public const String PT_PRI_PEDIDO_DESDE_VENTA = "Ped. a partir de una venta";
        public const String PT_PRI_VER_LINEAS_FACTURACION = "Líneas de facturación";
        public const String PT_PRI_VER_FACTURAS = "Facturas";
        public const String PT_PRI_NUEVA_FACTURA = "Nueva factura";
        public const String PT_PRI_FACTURA_SOPORTADA = "Factura soportada";
        public const String PT_PRI_VER_LINEAS_CONTABLES = "Líneas contables";
        public const String PT_PRI_CUENTAS_Y_SUBCUENTAS = "Cuentas y subcuentas";
        public const String PT_PRI_ASIENTOS_CONTABLES = "Asientos contables";
        public const String PT_PRI_MODELO_130 = "Modelo 130";
        public const String PT_PRI_MODELO_303 = "Modelo 303";
        public const String PT_PRI_MODELO_347 = "Modelo 347";
        public const String PT_PRI_MODELO_390 = "Modelo 390";
        /// <summary>
        /// Follows MODELO_390 with no FACTURAS_SIMPLIFICADAS entry in between, the same gap as in
        /// the English set.
        /// </summary>
        public const String PT_PRI_EDITOR_PLANTILLAS = "Edición de plantillas";
        public const String PT_PRI_IMPORTADOR_EXPORTADOR = "Importador/exportador";
        public const String PT_PRI_GESTOR_SEO = "Gestor de SEO";
        public const String PT_PRI_MAILING_MASIVO = "Mailing masivo";
        public const String PT_PRI_GESTOR_BLOG_WORDPRESS = "Gestor WordPress";
        public const String PT_PRI_GESTION_CMS = "Gestión de CMS";
        public const String PT_PRI_SISTEMA_TICKETS = "Sistema de tickets";
        public const String PT_PRI_CONSULTAS_SQL = "Consultas SQL";
        public const String PT_PRI_TABLE_EXPLORER = "Table explorer";
        public const String PT_PRI_QUERY_EXPLORER = "Query explorer";
        public const String PT_PRI_COPIAS_SEGUIRIDAD = "Copias de seguridad";
        public const String PT_PRI_REDES_SOCIALES = "Redes sociales";
      
        /// <summary>
        /// The blank line above matches the English block: no PT_PRI_ALMACENADOR_MASIVO is defined.
        /// </summary>
        public const String PT_PRI_IMPORTADOR_CLIENTES = "Importador de clientes";
        public const String PT_PRI_TRACKING_ECOLOGICO = "Tracking ecológico";
        public const String PT_PRI_TRANSPORTISTAS = "Transportistas";
        public const String PT_PRI_ZONAS = "Zonas";
        public const String PT_PRI_PAISES = "Paises";
        public const String PT_PRI_ESTADOS = "Provincias / Estados";
        public const String PT_PRI_CONFIGURACION_LOCALIZACION = "Config. de localización";
        public const String PT_PRI_MONEDAS = "Monedas";
        public const String PT_PRI_IMPUESTOS = "Impuestos";
        public const String PT_PRI_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const String PT_PRI_CONFIGURACION_DE_PLANTILLAS = "Config. de plantillas";
        public const String PT_PRI_EMPLEADOS = "Empleados";
        public const String PT_PRI_PERMISOS_ACCESO = "Permisos de acceso";
        public const String PT_PRI_CONFIG_REDES_SOCIALES = "Config. redes sociales";
        public const String PT_PRI_CONFIGURACION_ALERTAS = "Config. de alertas";
        /// <summary>
        /// Last PT_PRI_ entry; the three blank lines below separate it from the Portuguese
        /// messages. None of the Spanish-only keys appear in this set.
        /// </summary>
        public const String PT_PRI_OPCIONES_GENERALES = "Configuración";



        /// <summary>
        /// From here the Portuguese entries are written in Portuguese, covering the same message
        /// and MSG_ suffixes as the Spanish and English sets.
        /// </summary>
        public const String PT_PRINCIPAL_ESTA_SEGURO_SALIR = "Você quer fechar o assistente de configuração? Todos os dados serão perdidos";
        public const String PT_PRINCIPAL_LICENCIA_INTRODUCIDA_NO_VALIDA = "A licença informada não é uma licença válida para qualquer um dos pacotes ValvaVan";
        public const String PT_PRINCIPAL_MAQUINA_VIRTUAL = "ValvaVan tentando executar a partir de uma localização ilegal. Este aplicativo não pode ser usado a partir de uma máquina virtual.";
        public const String PT_PRINCIPAL_ERROR_DE_CONEXION_FTP = "Erro ao conectar ao FTP, por favor, verifique se os dados estão corretos";
        /// <summary>
        /// The port number is written into the Portuguese sentence too, so it has to be kept in
        /// step with the other three languages by hand.
        /// </summary>
        public const String PT_PRINCIPAL_ERROR_DATOS = "Falha ao conectar ao banco de dados. Verifique os dados e certifique-se de que a porta 3306 está aberta no seu servidor";
        public const String PT_PRINCIPAL_IMPOSIBLE_CONEXION_SERVIDOR_VALIDACION = "Não é possível ligar para licenciar a validação do servidor. Verifique a sua ligação à Internet, ou entre em contato com nosso departamento técnico";
        public const String PT_PRINCIPAL_DEMOSTRACIONES_AGOTADAS = "Você esgotou as licenças de demonstração do produto para este computador. Para continuar, por favor digite uma licença comercial válida ou contate-nos";
        public const String PT_MSG_REQUERIR_REINICIO = "As alterações feitas exigem que você reinicie o aplicativo. Quer continuar?";
        /// <summary>
        /// Last Portuguese entry; its suffix matches ES_MSG_ELIMINAR_CONEXION and
        /// EN_MSG_ELIMINAR_CONEXION.
        /// </summary>
        public const String PT_MSG_ELIMINAR_CONEXION = "Você tem certeza que quer deletar a conexão?";
        #endregion

        #region FRANCES
        /// <summary>
        /// French set, which opens with the permission message rather than the TPV_ caption. The
        /// order of const declarations inside a class has no effect on their values or on how
        /// callers reach them.
        /// </summary>
        public const String FR_PRI_NO_TIENE_PERMISOS_PARA_ACCEDER = "Vous n'êtes pas autorisé à effectuer cette opération";
        public const String FR_PRI_INTERFAZ_PRINCIPAL = "ValvaVan";
        /// <summary>
        /// Same caption text as in the other languages, placed third in this block, while the other
        /// sets place it first.
        /// </summary>
        public const String FR_TPV_PELDAZA_MESSAGE_BOX = "ValvaVan";
        /// <summary>
        /// The FR_PRI_ labels from here hold Spanish text, as in the English and Portuguese blocks,
        /// so only the permission message above and the sentences below are in French.
        /// </summary>
        public const String FR_PRI_AVANZADO = "Avanzado";
        public const String FR_PRI_EXTRAS = "Extras";
        public const String FR_PRI_HERRAMIENTAS = "Herramientas";
        public const String FR_PRI_INFORMES = "Informes";
        public const String FR_PRI_FACTURACION = "Facturación";
        public const String FR_PRI_COMPRAS = "Compras";
        public const String FR_PRI_VENTAS = "Ventas";
        public const String FR_PRI_ALMACENES = "Almacenes";
        public const String FR_PRI_CATALOGO = "Catálogo";
        public const String FR_PRI_CLIENTES = "Clientes";
        public const String FR_PRI_NUEVO_VENDEDOR = "Nuevo vendedor";
        public const String FR_PRI_VER_VENDEDORES = "Vendedores";
        public const String FR_PRI_ANADIR_DIRECCION = "Nueva dirección";
        public const String FR_PRI_VER_DIRECCIONES = "Direcciones";
        public const String FR_PRI_NUEVO_GRUPO = "Nuevo grupo";
        public const String FR_PRI_VER_GRUPOS = "Grupos";
        public const String FR_PRI_NUEVO_CLIENTE = "Nuevo cliente";
        public const String FR_PRI_VER_CLIENTES = "Clientes";
        public const String FR_PRI_CREDITO_CLIENTES = "Credito clientes";
        public const String FR_PRI_REGLAS_CATALOGO = "Reglas de catálogo";
        public const String FR_PRI_REGLAS_CARRITO = "Reglas de carrito";
        public const String FR_PRI_GENERAR_ETIQUETAS_PRODUCTOS = "Generar etiquetas";
        public const String FR_PRI_VER_ATRIBUTOS_Y_VALORES = "Atributos y valores";
        public const String FR_PRI_NUEVA_CATEGORIA = "Nueva categoría";
        public const String FR_PRI_VER_CAREGORIAS = "Categorías";
        public const String FR_PRI_NUEVO_PRODUCTO = "Nuevo producto";
        public const String FR_PRI_VER_PRODUCTOS = "Productos";
        public const String FR_PRI_ADJUNTOS = "Adjuntos";
        public const String FR_PRI_CARACTERISTICAS = "Características";
        public const String FR_PRI_LOTE_Y_CADUCIDAD = "Lote y caducidad";
        public const String FR_PRI_TRASVASES_DE_PRODUCTOS = "Trasvases de productos";
        public const String FR_PRI_ESTADO_EXISTENCIAS = "Estado de existencias";
        public const String FR_PRI_NUEVO_ALMACEN = "Nuevo almacén";
        public const String FR_PRI_VER_ALMACENES = "Almacenes";
        public const String FR_PRI_PLEGAR_MENU = "Plegar menú";
        public const String FR_PRI_TPV = "TPV";
        public const String FR_PRI_VER_PEDIDOS = "Pedidos";
        public const String FR_PRI_NUEVO_PEDIDO = "Nuevo pedido";
        public const String FR_PRI_PEDIDOS_PENDIENTES_ENVIO = "Pedidos pdtes de envío";
        public const String FR_PRI_PRESUPUESTOS = "Presupuestos";
        public const String FR_PRI_NUEVO_PRESUPUESTO = "Nuevo presupuesto";
        public const String FR_PRI_VER_PROVEEDORES = "Proveedores";
        public const String FR_PRI_NUEVO_PROVEEDOR = "Añadir proveedor";
        public const String FR_PRI_FABRICANTES = "Fabricantes";
        public const String FR_PRI_NUEVO_FABRICANTE = "Añadir fabricante";
        public const String FR_PRI_PEDIDOS_A_PROVEEDORES = "Pedidos a proveedores";
        public const String FR_PRI_PEDIR_STOCK_MINIMO = "Ped. por stock mínimo";
        public const String FR_PRI_PEDIDO_DESDE_VENTA = "Ped. a partir de una venta";
        public const String FR_PRI_VER_LINEAS_FACTURACION = "Líneas de facturación";
        public const String FR_PRI_VER_FACTURAS = "Facturas";
        public const String FR_PRI_NUEVA_FACTURA = "Nueva factura";
        public const String FR_PRI_FACTURA_SOPORTADA = "Factura soportada";
        public const String FR_PRI_VER_LINEAS_CONTABLES = "Líneas contables";
        public const String FR_PRI_CUENTAS_Y_SUBCUENTAS = "Cuentas y subcuentas";
        public const String FR_PRI_ASIENTOS_CONTABLES = "Asientos contables";
        public const String FR_PRI_MODELO_130 = "Modelo 130";
        public const String FR_PRI_MODELO_303 = "Modelo 303";
        public const String FR_PRI_MODELO_347 = "Modelo 347";
        public const String FR_PRI_MODELO_390 = "Modelo 390";
        /// <summary>
        /// Follows MODELO_390 directly, so French also has no FACTURAS_SIMPLIFICADAS key.
        /// </summary>
        public const String FR_PRI_EDITOR_PLANTILLAS = "Edición de plantillas";
        public const String FR_PRI_IMPORTADOR_EXPORTADOR = "Importador/exportador";
        public const String FR_PRI_GESTOR_SEO = "Gestor de SEO";
        public const String FR_PRI_MAILING_MASIVO = "Mailing masivo";
        public const String FR_PRI_GESTOR_BLOG_WORDPRESS = "Gestor WordPress";
        public const String FR_PRI_GESTION_CMS = "Gestión de CMS";
        public const String FR_PRI_SISTEMA_TICKETS = "Sistema de tickets";
        public const String FR_PRI_CONSULTAS_SQL = "Consultas SQL";
        public const String FR_PRI_TABLE_EXPLORER = "Table explorer";
        public const String FR_PRI_QUERY_EXPLORER = "Query explorer";
        public const String FR_PRI_COPIAS_SEGUIRIDAD = "Copias de seguridad";
        public const String FR_PRI_REDES_SOCIALES = "Redes sociales";
        
        /// <summary>
        /// The blank line above matches the other non-Spanish blocks: no FR_PRI_ALMACENADOR_MASIVO
        /// exists.
        /// </summary>
        public const String FR_PRI_IMPORTADOR_CLIENTES = "Importador de clientes";
        public const String FR_PRI_TRACKING_ECOLOGICO = "Tracking ecológico";
        public const String FR_PRI_TRANSPORTISTAS = "Transportistas";
        public const String FR_PRI_ZONAS = "Zonas";
        public const String FR_PRI_PAISES = "Paises";
        public const String FR_PRI_ESTADOS = "Provincias / Estados";
        public const String FR_PRI_CONFIGURACION_LOCALIZACION = "Config. de localización";
        public const String FR_PRI_MONEDAS = "Monedas";
        public const String FR_PRI_IMPUESTOS = "Impuestos";
        public const String FR_PRI_REGLAS_IMPUESTOS = "Reglas de impuestos";
        public const String FR_PRI_CONFIGURACION_DE_PLANTILLAS = "Config. de plantillas";
        public const String FR_PRI_EMPLEADOS = "Empleados";
        public const String FR_PRI_PERMISOS_ACCESO = "Permisos de acceso";
        public const String FR_PRI_CONFIG_REDES_SOCIALES = "Config. redes sociales";
        public const String FR_PRI_CONFIGURACION_ALERTAS = "Config. de alertas";
        /// <summary>
        /// Last FR_PRI_ entry. The French messages follow with no blank line between them and the
        /// labels.
        /// </summary>
        public const String FR_PRI_OPCIONES_GENERALES = "Configuración";
        /// <summary>
        /// From here the French entries are French sentences for the same message and MSG_ suffixes
        /// the Spanish set defines.
        /// </summary>
        public const String FR_PRINCIPAL_ESTA_SEGURO_SALIR = "Voulez-vous fermer le logiciel de configuration? Toutes les données seront perdues.";
        public const String FR_PRINCIPAL_LICENCIA_INTRODUCIDA_NO_VALIDA = "La licence saisie est une licence non valide pour tous les logiciels ValvaVan.";
        public const String FR_PRINCIPAL_MAQUINA_VIRTUAL = "Vous êtes en train d'installer ValvaVan sur une localisation non autorisée. Cette application ne peut pas être utiliser sur la machine virtuelle. ";
        public const String FR_PRINCIPAL_ERROR_DE_CONEXION_FTP = "Erreur de connexion avec le FTP, veuillez s'il vous plait vérifier si les données sont correctes.";
        /// <summary>
        /// The port number again sits inside the sentence text, one of four copies across the
        /// languages.
        /// </summary>
        public const String FR_PRINCIPAL_ERROR_DATOS = "Erreur en se connectant à la base de données. Vérifier les données et assurez-vous que le port 3306 de votre serveur est ouvert.";
        public const String FR_PRINCIPAL_IMPOSIBLE_CONEXION_SERVIDOR_VALIDACION = "Impossible de se connecter avec le serveur de validation de licences. Vérifiez votre connexion internet ou veuillez contacter  notre département technique.";
        public const String FR_PRINCIPAL_DEMOSTRACIONES_AGOTADAS = "Vous passez toutes les licences de démonstration de produit pour ce computer.To continuent, s'il vous plaît entrer une licence commercial valide ou contactez-nous.";
        public const String FR_MSG_REQUERIR_REINICIO = "Les modifications que vous apportez, il faudra redémarrer le programme. Voulez-vous continuer?";
        /// <summary>
        /// Last constant in the class. With it, every message and MSG_ suffix in the Spanish set
        /// also has an EN_, PT_ and FR_ form.
        /// </summary>
        public const String FR_MSG_ELIMINAR_CONEXION = "Êtes-vous sûr de vouloir supprimer la connexion?";
        #endregion
    }
}
