/*
 * Supplies the display text for the Almacen views as compile-time string constants in four
 * parallel groups, prefixed ES_, EN_, PT_ and FR_, where one suffix such as _ALM_GUARDAR names the
 * same label in every group that declares it. The class has no methods, so nothing here picks a
 * language: a caller names the exact constant it wants. The C# compiler copies each literal into
 * every place that reads it, so a changed value reaches another assembly only after that assembly
 * is rebuilt. The groups do not share one set of suffixes: the ES_ group declares several that
 * none of the others have, and RECEPCIONAR_MERCANCIA exists only under ES_ and EN_.
 */
namespace ValvaVan.View.Almacen.Translates
{
    /// <summary>
    /// Being static, the class cannot be instantiated. Every member is a const and therefore
    /// already static, so callers read it as CAlmacenTranslates.ES_ALM_GUARDAR. Because each value
    /// is a compile-time constant, it can also appear in switch case labels, attribute arguments
    /// and other constant expressions. A member added later that is not const must be marked static
    /// or it will not compile.
    /// </summary>
    public static class CAlmacenTranslates
    {
        /// <summary>
        /// The Spanish group starts here and has no summary comment of its own.
        /// ES_ALM_PEDIDOS_A_PROVEEDORES further down holds the same text, "Pedidos a proveedores",
        /// but it is a separate constant. Editing one leaves the other as it was, and text read
        /// through the two names would then differ.
        /// </summary>
        public const string ES_ALM_PEDIDO_PROVEEDOR = "Pedidos a proveedores";

        /// <summary>
        /// These constants, down to ES_ALM_PRODUCTOS, hold labels whose text names the parts of a
        /// supplier order: supplier, warehouse, cost price, stock options, order status, order and
        /// reception dates, and total. The block closes with action texts such as "Guardar",
        /// "Cargar desde archivo" and "PDF".
        /// </summary>
        public const string ES_ALM_DATOS_BASICOS = "Datos de pedido";
        public const string ES_ALM_PROVEEDOR = "Proveedor";
        public const string ES_ALM_MULTITIENDA = "Multitienda";
        public const string ES_ALM_ALMACEN = "Almacén";
        public const string ES_ALM_PRECIO_COSTE = "Precio de coste";
        public const string ES_ALM_PONDERAR = "Ponderado";
        /// <summary>
        /// The constant name is kept as it stands, and its value is "Nuevo precio". Callers are
        /// bound to the name and never to the text, so rewording the value does not break any
        /// reference to it.
        /// </summary>
        public const string ES_ALM_ULTIMO_PRECIO = "Nuevo precio";
        public const string ES_ALM_NOTA_PROVEEDOR = "Nota par el proveedor";
        public const string ES_ALM_STOCK = "Stock";
        /// <summary>
        /// These three values follow ES_ALM_STOCK in sequence: "Sumar cantidades", "Sustituir por
        /// pedido" and "Mantener actual". Every group declares all three suffixes, so adding a
        /// fourth option means adding a constant to each of the four groups.
        /// </summary>
        public const string ES_ALM_SUMAR = "Sumar cantidades";
        public const string ES_ALM_SUSTITUIR_STOCK = "Sustituir por pedido";
        public const string ES_ALM_MANTENER_ACTUAL = "Mantener actual";
        public const string ES_ALM_ESTADO_PEDIDO = "Estado del pedido";
        public const string ES_ALM_PENDIENTE_RECIBIR = "Pendiente de recibir";
        /// <summary>
        /// The name ES_ALM_ENTRADA_DIRECTA carries the text "Recepcionado", and it pairs with
        /// "Pendiente de recibir" on the line above. Code that refers to it must use this name,
        /// whatever the text says.
        /// </summary>
        public const string ES_ALM_ENTRADA_DIRECTA = "Recepcionado";
        public const string ES_ALM_FECHA_RECEPCION = "Fecha de recepción";
        public const string ES_ALM_FECHA_PEDIDO = "Fecha de pedido";
        public const string ES_ALM_TOTAL_PEDIDO = "Total del pedido";
        public const string ES_ALM_ANADIR_PRODUCTOS = "Añadir productos";
        public const string ES_ALM_LINEA_MANUAL = "Línea manual";
        public const string ES_ALM_ELIMINAR_LINEA = "Eliminar línea";
        /// <summary>
        /// ES_ALM_CANCELAR_PRESUPUESTO is "Cancelar presupuesto", while the EN_, PT_ and FR_
        /// versions are one word: "Cancelar", "Anular" and "Annuler". Text under one suffix can
        /// differ in length across groups by this much, so a control sized to one language may need
        /// room for another.
        /// </summary>
        public const string ES_ALM_CANCELAR_PRESUPUESTO = "Cancelar presupuesto";
        public const string ES_ALM_CARGAR_DESDE_TXT = "Cargar desde archivo";
        public const string ES_ALM_GUARDAR = "Guardar";
        /// <summary>
        /// "PDF" is the same in all four groups.
        /// </summary>
        public const string ES_ALM_PDF = "PDF";
        public const string ES_ALM_PRODUCTOS = "Productos";


        /// <summary>
        /// The constants from here to ES_ALM_TOTAL hold order-list texts: list title, edit, new and
        /// delete actions, and column headings for status, date, units, description, cost price and
        /// total.
        /// </summary>
        public const string ES_ALM_PEDIDOS_A_PROVEEDORES = "Pedidos a proveedores";
        public const string ES_ALM_EDITAR_PEDIDO = "Editar pedido";
        public const string ES_ALM_NUEVO_PEDIDO = "Nuevo pedido";
        public const string ES_ALM_ELIMINAR_PEDIDO = "Eliminar pedido";
        public const string ES_ALM_ESTADO = "Estado";
        /// <summary>
        /// ES_ALM_DATE_ORDER holds "Fecha de pedido", the same text as ES_ALM_FECHA_PEDIDO. The two
        /// are independent constants, so each must be edited on its own to keep them equal.
        /// </summary>
        public const string ES_ALM_DATE_ORDER = "Fecha de pedido";
        public const string ES_ALM_UD = "Uds";
        public const string ES_ALM_DESCRIPCION = "Descripción";
        /// <summary>
        /// ES_ALM_PVP holds "Precio de coste", like ES_ALM_PRECIO_COSTE. It differs from
        /// ES_ALM_PRECIO below, which is "Precio compra".
        /// </summary>
        public const string ES_ALM_PVP = "Precio de coste";
        public const string ES_ALM_TOTAL = "Total";

        /// <summary>
        /// Warehouse record texts run from here to ES_ALM_CREAR_ALMACEN: identifier, reference,
        /// administrator, location, phone, address lines, city, country, currency and carriers.
        /// They are followed by reload, delete, new, edit and create actions.
        /// </summary>
        public const string ES_ALM_ID = "Id";
        public const string ES_ALM_REFERENCIA = "Referencia";
        public const string ES_ALM_ADMINISTRADOR = "Administrador";
        public const string ES_ALM_LOCALIZACION = "Localización";
        public const string ES_ALM_TELEFONO = "Teléfono";
        public const string ES_ALM_CP = "Código postal";
        public const string ES_ALM_ALMACENES = "Almacenes";
        public const string ES_ALM_RECARGAR = "Recargar";
        public const string ES_ALM_ELIMINAR_ALMACEN = "Eliminar almacén";
        public const string ES_ALM_NUEVO_ALMACEN = "Nuevo almacén";
        public const string ES_ALM_EDITAR_ALMACEN = "Editar almacén";
        public const string ES_ALM_TRANSPORTISTAS = "Transportistas";
        /// <summary>
        /// ES_ALM_ADMINISTRA and ES_ALM_ADMINISTRADOR both hold "Administrador". Each name compiles
        /// to its own literal at every use, so changing one value does not change the other.
        /// </summary>
        public const string ES_ALM_ADMINISTRA = "Administrador";
        public const string ES_ALM_TIPO_ADMON = "Tipo de administración";
        public const string ES_ALM_CIUDAD = "Ciudad";
        public const string ES_ALM_DIRECCION2 = "Direccion (más)";
        public const string ES_ALM_NOMBRE = "Nombre";
        public const string ES_ALM_DIRECCION = "Dirección";
        public const string ES_ALM_MONEDA = "Moneda";
        public const string ES_ALM_PAIS = "País";
        public const string ES_ALM_CREAR_ALMACEN = "Crear un almacén";

        /// <summary>
        /// ES_ALM_AUMENTAR_STOCK, ES_ALM_PRECIO and ES_ALM_REDUCIR_STOCK are declared only in the
        /// Spanish group. A caller using them has no EN_, PT_ or FR_ constant of the same suffix in
        /// this class to switch to.
        /// </summary>
        public const string ES_ALM_AUMENTAR_STOCK = "Aumentar stock";
        public const string ES_ALM_PRECIO = "Precio compra";
        public const string ES_ALM_REDUCIR_STOCK = "Reducir stock";

        /// <summary>
        /// The lot texts run from here to ES_ALM_DESCRIPCION_LOTE. They are the list title, edit,
        /// new and delete actions, then the field labels for lot reference, product description,
        /// quantity, expiry dates, product, selection and description.
        /// </summary>
        public const string ES_ALM_LOTES = "Lotes";
        public const string ES_ALM_EDITAR_LOTE = "Editar lote";
        public const string ES_ALM_NUEVO_LOTE = "Nuevo lote";
        public const string ES_ALM_ELIMINAR_LOTE = "Eliminar lote";
        public const string ES_ALM_REFERENCIA_LOTE = "Referencia lote";
        public const string ES_ALM_DESCRIPCION_PRODUCTO = "Descripción de producto";
        public const string ES_ALM_CANTIDAD = "Cantidad";
        /// <summary>
        /// ES_ALM_FECHA_EXPIRACION ("Fecha de expiración") and ES_ALM_FECHA_CADUCIDAD ("Fecha de
        /// caducidad") are two separate constants with different text. A view shows whichever one
        /// it names.
        /// </summary>
        public const string ES_ALM_FECHA_EXPIRACION = "Fecha de expiración";
        public const string ES_ALM_CREAR_LOTE = "Crear lote";
        public const string ES_ALM_PRODUCTO = "Producto";
        /// <summary>
        /// ES_ALM_CANT repeats the text of ES_ALM_CANTIDAD, "Cantidad". Likewise,
        /// ES_ALM_DESCRIPCION_LOTE three lines down repeats "Descripción" from ES_ALM_DESCRIPCION.
        /// </summary>
        public const string ES_ALM_CANT = "Cantidad";
        public const string ES_ALM_SELECCIONAR = "Seleccionar";
        public const string ES_ALM_FECHA_CADUCIDAD = "Fecha de caducidad";
        public const string ES_ALM_DESCRIPCION_LOTE = "Descripción";

        /// <summary>
        /// The trasvase texts run to ES_ALM_CREAR_TRASVASE. ES_ALM_ORDENES_TRASVASES has no
        /// counterpart in any other group. ES_ALM_TRASVASE_REALIZADO has one only under EN_.
        /// </summary>
        public const string ES_ALM_EDITAR_TRASVASES = "Editar orden de trasvase";
        public const string ES_ALM_NUEVO_TRASVASE = "Nueva orden de trasvase";
        public const string ES_ALM_TRASVASE_REALIZADO = "Marcar trasvase como realizado";
        public const string ES_ALM_ELIMINAR_TRASVASES = "Eliminar orden de trasvase";
        public const string ES_ALM_TRASVASES = "Trasvases";
        public const string ES_ALM_ORDENES_TRASVASES = "Ordenes de trasvase";
        /// <summary>
        /// The four labels from here come in pairs, a product and its quantity. The "inicial" pair
        /// comes first and the "final" pair second.
        /// </summary>
        public const string ES_ALM_PRODUCTO_INICIAL = "Producto inicial";
        public const string ES_ALM_CANTIDAD_PRODUCTO_INICIAL = "Cantidad de prod. inicial";
        public const string ES_ALM_PRODUCTO_FINAL = "Producto final";
        public const string ES_ALM_CANTIDAD_PRODUCTO_FINAL = "Cantidad de prod. final";
        public const string ES_ALM_FECHA_OPERACION = "Fecha de operación";
        public const string ES_ALM_OPERACION_REALIZADA = "Operación realizada";
        public const string ES_ALM_DESCRIPCION_TRASVASE = "Descripción de trasvase";
        public const string ES_ALM_CREAR_TRASVASE = "Crear orden de trasvase";

        /// <summary>
        /// These six values, from "Validar cambios" through "Stock en almacén", label a product
        /// stock table: product id, combination id, product name, units and warehouse stock. All
        /// four groups declare these suffixes.
        /// </summary>
        public const string ES_ALM_VALIDAR_INLINE = "Validar cambios";
        public const string ES_ALM_ID_PRODUCTO = "Id producto";
        public const string ES_ALM_ID_COMBINACION = "Id combinación";
        public const string ES_ALM_NOMBRE_PRODUCTO = "nombre del producto";
        public const string ES_ALM_UNIDADES = "Unidades";
        public const string ES_ALM_STOCK_ALMACEN = "Stock en almacén";


        /// <summary>
        /// Every constant from this pasillo block down to ES_ALM_EMPLEADO is declared only in the
        /// Spanish group. That covers the pasillo, estantería, posición and ubicación blocks and
        /// the etiqueta and empleado labels.
        /// </summary>
        public const string ES_ALM_EDITAR_PASILLO = "Editar pasillo";
        public const string ES_ALM_NUEVO_PASILLO = "Nuevo pasillo";
        public const string ES_ALM_ELIMINAR_PASILLO = "Eliminar pasillo";
        public const string ES_ALM_DESCR_PASILLO = "Descripción de pasillo";
        public const string ES_ALM_PASILLOS = "Pasillos";
        
        public const string ES_ALM_EDITAR_ESTANTERIA = "Editar estantería";
        public const string ES_ALM_NUEVO_ESTANTERIA = "Nueva estantería";
        public const string ES_ALM_ELIMINAR_ESTANTERIA = "Eliminar estantería";
        /// <summary>
        /// ES_ALM_PASILLO is the singular label, "Pasillo". ES_ALM_PASILLOS above is the plural
        /// title, "Pasillos". The same singular and plural pairing repeats for estantería and
        /// posición.
        /// </summary>
        public const string ES_ALM_PASILLO = "Pasillo";
        public const string ES_ALM_ESTANTERIAS = "Estanterías";
        public const string ES_ALM_ESTANTERIA = "Estantería";
        

        public const string ES_ALM_POSICIONES = "Posiciones";
        public const string ES_ALM_EDITAR_POSICION = "Editar posición";
        public const string ES_ALM_NUEVA_POSICION = "Nueva posición";
        public const string ES_ALM_ELIMINAR_POSICION = "Eliminar posición";
        public const string ES_ALM_POSICION = "Posición";

        /// <summary>
        /// These four texts deal with placing a product in a location: editing the location,
        /// assigning a product, unpinning it, and the location label itself.
        /// </summary>
        public const string ES_ALM_EDITAR_UBICACION = "Editar ubicación";
        public const string ES_ALM_UBICAR_PRODUCTO = "Ubicar producto";
        public const string ES_ALM_DESANCLAR_PRODUCTO_UBICACION = "Desanclar producto de ubicación";
        public const string ES_ALM_UBICACION_PRODUCTO = "Ubicación de producto";

        public const string ES_ALM_ETIQUETA = "Etiqueta";
        public const string ES_ALM_EMPLEADO = "Empleado";


        /// <summary>
        /// Of this warehouse-movement block, only ES_ALM_RECEPCIONAR_MERCANCIA has a counterpart
        /// elsewhere, in EN_. The PT_ and FR_ groups declare none of these five suffixes.
        /// </summary>
        public const string ES_ALM_MOVIMIENTOS_ALMACEN = "Movimientos de almacén";
        public const string ES_ALM_RECEPCIONAR_MERCANCIA = "Recepcionar mercancía";
        /// <summary>
        /// ES_ALM_ALMACEN_DEST and ES_ALM_ALMACEN_ORIG hold the same text as ES_ALM_ALMACEN_DESTINO
        /// and ES_ALM_ALMACEN_ORIGEN in the next block, "Almacén destino" and "Almacén origen".
        /// They are four independent constants.
        /// </summary>
        public const string ES_ALM_ALMACEN_DEST = "Almacén destino";
        public const string ES_ALM_ALMACEN_ORIG = "Almacén origen";
        public const string ES_ALM_MOVER_STOCK = "Transferir de almacén";


        /// <summary>
        /// This is the between-stores block, and all four groups declare every suffix in it. In
        /// Spanish, ES_ALM_NUEVO_ENVIO and ES_ALM_EDITAR_ENVIO are the bare words "Nuevo" and
        /// "Editar". The other groups spell out the object, as in "New shipping".
        /// </summary>
        public const string ES_ALM_VER_DETALLES = "Ver detalles";
        public const string ES_ALM_ELIMINAR_ENVIO = "Eliminar envío";
        public const string ES_ALM_NUEVO_ENVIO = "Nuevo";
        public const string ES_ALM_EDITAR_ENVIO = "Editar";
        public const string ES_ALM_ENVIOS_ENTRE_TIENDAS = "Traspasos entre tiendas";
        public const string ES_ALM_NUEVO_ENVIO_ENTRE_TIENDAS = "Crear nuevo traspaso de mercancía";
        public const string ES_ALM_EDITAR_ENVIO_ENTRE_TIENDAS = "Editar traspaso de mercancía";
        /// <summary>
        /// The name ES_ALM_EMPLEADO_ORIGEN is kept as it stands, and its value is "Empleado
        /// Traspaso". It pairs with ES_ALM_EMPLEADO_RECEPCION for the receiving side.
        /// </summary>
        public const string ES_ALM_EMPLEADO_ORIGEN = "Empleado Traspaso";
        public const string ES_ALM_TIENDA_ORIGEN = "Tienda origen";
        public const string ES_ALM_ALMACEN_ORIGEN = "Almacén origen";
        public const string ES_ALM_EMPLEADO_RECEPCION = "Empleado recepción";
        public const string ES_ALM_TIENDA_DESTINO = "Tienda destino";
        public const string ES_ALM_ALMACEN_DESTINO = "Almacén destino";
        public const string ES_ALM_ESTADO_ACTUAL = "Estado actual";
        public const string ES_ALM_FECHA = "Fecha";
        public const string ES_ALM_NOTA = "Nota";
        /// <summary>
        /// These five texts are the status labels: "En proceso", "Enviado", "Recibido", "Rechazado"
        /// and "Recuperado en origen". Each group declares the same five suffixes.
        /// </summary>
        public const string ES_ALM_EN_PROCESO = "En proceso";
        public const string ES_ALM_ENVIADO = "Enviado";
        public const string ES_ALM_RECIBIDO = "Recibido";
        public const string ES_ALM_RECHAZADO = "Rechazado";
        public const string ES_ALM_RECUPERADO = "Recuperado en origen";
        /// <summary>
        /// ES_ALM_RECEPCIONAR_ENVIO is separate from ES_ALM_RECEPCIONAR_MERCANCIA and holds a
        /// different text.
        /// </summary>
        public const string ES_ALM_RECEPCIONAR_ENVIO = "Recepcionar traspaso de mercancía";


        /// <summary>
        /// English Language Translations
        /// </summary>
        public const string EN_ALM_PEDIDO_PROVEEDOR = "Pedidos a proveedores";

        /// <summary>
        /// The summary comment above documents only EN_ALM_PEDIDO_PROVEEDOR. The fields from here
        /// on carry no XML documentation of their own. This group follows the Spanish order but
        /// lacks the Spanish-only suffixes.
        /// </summary>
        public const string EN_ALM_DATOS_BASICOS = "Datos de pedido";
        public const string EN_ALM_PROVEEDOR = "Proveedor";
        /// <summary>
        /// EN_ALM_MULTITIENDA and EN_ALM_ALMACEN hold "Multishop" and "Warehouse". Each group keeps
        /// its own value for these suffixes.
        /// </summary>
        public const string EN_ALM_MULTITIENDA = "Multishop";
        public const string EN_ALM_ALMACEN = "Warehouse";
        public const string EN_ALM_PRECIO_COSTE = "Precio de coste";
        public const string EN_ALM_PONDERAR = "Ponderado";
        public const string EN_ALM_ULTIMO_PRECIO = "Nuevo precio";
        public const string EN_ALM_NOTA_PROVEEDOR = "Nota par el proveedor";
        public const string EN_ALM_STOCK = "Stock";
        public const string EN_ALM_SUMAR = "Sumar cantidades";
        public const string EN_ALM_SUSTITUIR_STOCK = "Sustituir por pedido";
        public const string EN_ALM_MANTENER_ACTUAL = "Mantener actual";
        public const string EN_ALM_ESTADO_PEDIDO = "Estado del pedido";
        public const string EN_ALM_PENDIENTE_RECIBIR = "Pendiente de recibir";
        public const string EN_ALM_ENTRADA_DIRECTA = "Recepcionado";
        public const string EN_ALM_FECHA_RECEPCION = "Fecha de recepción";
        public const string EN_ALM_FECHA_PEDIDO = "Fecha de pedido";
        public const string EN_ALM_TOTAL_PEDIDO = "Total del pedido";
        /// <summary>
        /// From here, EN_ALM_ANADIR_PRODUCTOS, EN_ALM_ELIMINAR_LINEA, EN_ALM_CARGAR_DESDE_TXT and
        /// EN_ALM_GUARDAR hold "Add products", "Delete line", "load from file" and "Save".
        /// </summary>
        public const string EN_ALM_ANADIR_PRODUCTOS = "Add products";
        public const string EN_ALM_LINEA_MANUAL = "Línea manual";
        public const string EN_ALM_ELIMINAR_LINEA = "Delete line";
        public const string EN_ALM_CANCELAR_PRESUPUESTO = "Cancelar";
        public const string EN_ALM_CARGAR_DESDE_TXT = "load from file";
        public const string EN_ALM_GUARDAR = "Save";
        public const string EN_ALM_PDF = "PDF";
        public const string EN_ALM_PRODUCTOS = "Productos";

        /// <summary>
        /// This block mirrors ES_ALM_PEDIDOS_A_PROVEEDORES through ES_ALM_TOTAL, suffix for suffix.
        /// </summary>
        public const string EN_ALM_PEDIDOS_A_PROVEEDORES = "Pedidos a proveedores";
        public const string EN_ALM_EDITAR_PEDIDO = "Editar pedido";
        public const string EN_ALM_NUEVO_PEDIDO = "Nuevo pedido";
        public const string EN_ALM_ELIMINAR_PEDIDO = "Eliminar pedido";
        public const string EN_ALM_ESTADO = "Estado";
        public const string EN_ALM_DATE_ORDER = "Fecha de pedido";
        public const string EN_ALM_UD = "Uds";
        public const string EN_ALM_DESCRIPCION = "Description";
        public const string EN_ALM_PVP = "Precio de coste";
        public const string EN_ALM_TOTAL = "Total";

        /// <summary>
        /// EN_ALM_RECEPCIONAR_MERCANCIA sits here instead of next to the other movement texts.
        /// Declaration order has no effect on a const, so it can move within the class freely.
        /// ES_ALM_RECEPCIONAR_MERCANCIA is its only counterpart.
        /// </summary>
        public const string EN_ALM_RECEPCIONAR_MERCANCIA = "Receiving goods";

        /// <summary>
        /// The warehouse record block mirrors the Spanish one. The lot block follows directly,
        /// because the English group declares no AUMENTAR_STOCK, PRECIO or REDUCIR_STOCK constants.
        /// </summary>
        public const string EN_ALM_ID = "Id";
        public const string EN_ALM_REFERENCIA = "Referencia";
        public const string EN_ALM_ADMINISTRADOR = "Administrador";
        public const string EN_ALM_LOCALIZACION = "Localización";
        public const string EN_ALM_TELEFONO = "Teléfono";
        public const string EN_ALM_CP = "Código postal";
        public const string EN_ALM_ALMACENES = "Almacenes";
        public const string EN_ALM_RECARGAR = "Recargar";
        public const string EN_ALM_ELIMINAR_ALMACEN = "Eliminar almacén";
        public const string EN_ALM_NUEVO_ALMACEN = "Nuevo almacén";
        public const string EN_ALM_EDITAR_ALMACEN = "Editar almacén";
        public const string EN_ALM_TRANSPORTISTAS = "Transportistas";
        public const string EN_ALM_ADMINISTRA = "Administrador";
        public const string EN_ALM_TIPO_ADMON = "Tipo de administración";
        public const string EN_ALM_CIUDAD = "Ciudad";
        public const string EN_ALM_DIRECCION2 = "Direccion (más)";
        public const string EN_ALM_NOMBRE = "Nombre";
        public const string EN_ALM_DIRECCION = "Dirección";
        public const string EN_ALM_MONEDA = "Moneda";
        public const string EN_ALM_PAIS = "País";
        public const string EN_ALM_CREAR_ALMACEN = "Crear un almacén";

        /// <summary>
        /// The English lot texts use the same suffixes as the Spanish block, including both CANT
        /// and CANTIDAD and both FECHA_EXPIRACION and FECHA_CADUCIDAD.
        /// </summary>
        public const string EN_ALM_LOTES = "Lotes";
        public const string EN_ALM_EDITAR_LOTE = "Editar lote";
        public const string EN_ALM_NUEVO_LOTE = "Nuevo lote";
        public const string EN_ALM_ELIMINAR_LOTE = "Eliminar lote";
        public const string EN_ALM_REFERENCIA_LOTE = "Referencia lote";
        public const string EN_ALM_DESCRIPCION_PRODUCTO = "Descripción de producto";
        public const string EN_ALM_CANTIDAD = "Cantidad";
        public const string EN_ALM_FECHA_EXPIRACION = "Fecha de expiración";
        public const string EN_ALM_CREAR_LOTE = "Crear lote";
        public const string EN_ALM_PRODUCTO = "Producto";
        public const string EN_ALM_CANT = "Cantidad";
        public const string EN_ALM_SELECCIONAR = "Seleccionar";
        public const string EN_ALM_FECHA_CADUCIDAD = "Fecha de caducidad";
        public const string EN_ALM_DESCRIPCION_LOTE = "Descripción";


        /// <summary>
        /// The English trasvase block declares TRASVASE_REALIZADO but not ORDENES_TRASVASES. The
        /// product stock table labels then follow from EN_ALM_VALIDAR_INLINE without a separating
        /// blank line.
        /// </summary>
        public const string EN_ALM_EDITAR_TRASVASES = "Editar trasvase";
        public const string EN_ALM_NUEVO_TRASVASE = "Nueva orden de trasvase";
        public const string EN_ALM_TRASVASE_REALIZADO = "Nueva orden de trasvase";
        public const string EN_ALM_ELIMINAR_TRASVASES = "Eliminar orden de trasvase";
        public const string EN_ALM_TRASVASES = "Trasvasees";
        public const string EN_ALM_PRODUCTO_INICIAL = "Producto inicial";
        public const string EN_ALM_CANTIDAD_PRODUCTO_INICIAL = "Cantidad de prod. inicial";
        public const string EN_ALM_PRODUCTO_FINAL = "Producto final";
        public const string EN_ALM_CANTIDAD_PRODUCTO_FINAL = "Cantidad de prod. final";
        public const string EN_ALM_FECHA_OPERACION = "Fecha de operación";
        public const string EN_ALM_OPERACION_REALIZADA = "Operación realizada";
        public const string EN_ALM_DESCRIPCION_TRASVASE = "Descripción de trasvase";
        public const string EN_ALM_CREAR_TRASVASE = "Crear trasvase";
        public const string EN_ALM_VALIDAR_INLINE = "Validar cambios";
        public const string EN_ALM_ID_PRODUCTO = "Id producto";
        public const string EN_ALM_ID_COMBINACION = "Id combinación";
        public const string EN_ALM_NOMBRE_PRODUCTO = "nombre del producto";
        public const string EN_ALM_UNIDADES = "Unidades";
        public const string EN_ALM_STOCK_ALMACEN = "Stock en almacén";


        /// <summary>
        /// No pasillo, estantería, posición or ubicación constants come before this block in the
        /// English group. The between-stores texts follow the trasvase block straight away.
        /// </summary>
        public const string EN_ALM_VER_DETALLES = "Show details";
        public const string EN_ALM_ELIMINAR_ENVIO = "Delete shipping";
        public const string EN_ALM_NUEVO_ENVIO = "New shipping";
        public const string EN_ALM_EDITAR_ENVIO = "Edit shipping";
        public const string EN_ALM_ENVIOS_ENTRE_TIENDAS = "Shipments among stores";
        public const string EN_ALM_NUEVO_ENVIO_ENTRE_TIENDAS = "Create shipments among stores";
        public const string EN_ALM_EDITAR_ENVIO_ENTRE_TIENDAS = "Edit shipments among stores";
        public const string EN_ALM_EMPLEADO_ORIGEN = "Sender";
        public const string EN_ALM_TIENDA_ORIGEN = "Original shop";
        public const string EN_ALM_ALMACEN_ORIGEN = "Original warehouse";
        public const string EN_ALM_EMPLEADO_RECEPCION = "Receiver";
        public const string EN_ALM_TIENDA_DESTINO = "Destination shop";
        public const string EN_ALM_ALMACEN_DESTINO = "Destination warehouse";
        public const string EN_ALM_ESTADO_ACTUAL = "Current state";
        public const string EN_ALM_FECHA = "Date";
        public const string EN_ALM_NOTA = "Note";
        /// <summary>
        /// These are the English status labels for the five shared suffixes: "On process", "Sent",
        /// "Received", "rejected" and "Recovered on origin".
        /// </summary>
        public const string EN_ALM_EN_PROCESO = "On process";
        public const string EN_ALM_ENVIADO = "Sent";
        public const string EN_ALM_RECIBIDO = "Received";
        public const string EN_ALM_RECHAZADO = "rejected";
        public const string EN_ALM_RECUPERADO = "Recovered on origin";
        public const string EN_ALM_RECEPCIONAR_ENVIO = "Receive shipments among stores";


        /// <summary>
        /// Portuguese Language Translations
        /// </summary>
        public const string PT_ALM_PEDIDO_PROVEEDOR = "Pedidos a proveedores";

        /// <summary>
        /// The Portuguese summary above attaches to PT_ALM_PEDIDO_PROVEEDOR alone. This group has
        /// the same suffix set as the English one, minus RECEPCIONAR_MERCANCIA and
        /// TRASVASE_REALIZADO.
        /// </summary>
        public const string PT_ALM_DATOS_BASICOS = "Datos de pedido";
        public const string PT_ALM_PROVEEDOR = "Proveedor";
        /// <summary>
        /// PT_ALM_MULTITIENDA is "Multiloja" and PT_ALM_ALMACEN is "Armazém".
        /// </summary>
        public const string PT_ALM_MULTITIENDA = "Multiloja";
        public const string PT_ALM_ALMACEN = "Armazém";
        public const string PT_ALM_PRECIO_COSTE = "Precio de coste";
        public const string PT_ALM_PONDERAR = "Ponderado";
        public const string PT_ALM_ULTIMO_PRECIO = "Nuevo precio";
        public const string PT_ALM_NOTA_PROVEEDOR = "Nota par el proveedor";
        public const string PT_ALM_STOCK = "Stock";
        public const string PT_ALM_SUMAR = "Sumar cantidades";
        public const string PT_ALM_SUSTITUIR_STOCK = "Sustituir por pedido";
        public const string PT_ALM_MANTENER_ACTUAL = "Mantener actual";
        public const string PT_ALM_ESTADO_PEDIDO = "Estado del pedido";
        public const string PT_ALM_PENDIENTE_RECIBIR = "Pendiente de recibir";
        public const string PT_ALM_ENTRADA_DIRECTA = "Recepcionado";
        public const string PT_ALM_FECHA_RECEPCION = "Fecha de recepción";
        public const string PT_ALM_FECHA_PEDIDO = "Fecha de pedido";
        public const string PT_ALM_TOTAL_PEDIDO = "Total del pedido";
        /// <summary>
        /// The Portuguese action texts run from here: "Adicionar produtos", "Remover linha",
        /// "Anular", "Carregar do Arquivo" and "Salvar".
        /// </summary>
        public const string PT_ALM_ANADIR_PRODUCTOS = "Adicionar produtos";
        public const string PT_ALM_LINEA_MANUAL = "Línea manual";
        public const string PT_ALM_ELIMINAR_LINEA = "Remover linha";
        public const string PT_ALM_CANCELAR_PRESUPUESTO = "Anular";
        public const string PT_ALM_CARGAR_DESDE_TXT = "Carregar do Arquivo";
        public const string PT_ALM_GUARDAR = "Salvar";
        public const string PT_ALM_PDF = "PDF";
        public const string PT_ALM_PRODUCTOS = "Productos";

        /// <summary>
        /// This block mirrors the Spanish order-list suffixes. PT_ALM_DESCRIPCION holds
        /// "Descrição".
        /// </summary>
        public const string PT_ALM_PEDIDOS_A_PROVEEDORES = "Pedidos a proveedores";
        public const string PT_ALM_EDITAR_PEDIDO = "Editar pedido";
        public const string PT_ALM_NUEVO_PEDIDO = "Nuevo pedido";
        public const string PT_ALM_ELIMINAR_PEDIDO = "Eliminar pedido";
        public const string PT_ALM_ESTADO = "Estado";
        public const string PT_ALM_DATE_ORDER = "Fecha de pedido";
        public const string PT_ALM_UD = "Uds";
        public const string PT_ALM_DESCRIPCION = "Descrição";
        public const string PT_ALM_PVP = "Precio de coste";
        public const string PT_ALM_TOTAL = "Total";

        /// <summary>
        /// The Portuguese warehouse record block uses the same suffixes as the Spanish one, ID
        /// through CREAR_ALMACEN.
        /// </summary>
        public const string PT_ALM_ID = "Id";
        public const string PT_ALM_REFERENCIA = "Referencia";
        public const string PT_ALM_ADMINISTRADOR = "Administrador";
        public const string PT_ALM_LOCALIZACION = "Localización";
        public const string PT_ALM_TELEFONO = "Teléfono";
        public const string PT_ALM_CP = "Código postal";
        public const string PT_ALM_ALMACENES = "Almacenes";
        public const string PT_ALM_RECARGAR = "Recargar";
        public const string PT_ALM_ELIMINAR_ALMACEN = "Eliminar almacén";
        public const string PT_ALM_NUEVO_ALMACEN = "Nuevo almacén";
        public const string PT_ALM_EDITAR_ALMACEN = "Editar almacén";
        public const string PT_ALM_TRANSPORTISTAS = "Transportistas";
        public const string PT_ALM_ADMINISTRA = "Administrador";
        public const string PT_ALM_TIPO_ADMON = "Tipo de administración";
        public const string PT_ALM_CIUDAD = "Ciudad";
        public const string PT_ALM_DIRECCION2 = "Direccion (más)";
        public const string PT_ALM_NOMBRE = "Nombre";
        public const string PT_ALM_DIRECCION = "Dirección";
        public const string PT_ALM_MONEDA = "Moneda";
        public const string PT_ALM_PAIS = "País";
        public const string PT_ALM_CREAR_ALMACEN = "Crear un almacén";

        /// <summary>
        /// The Portuguese lot block follows the same suffix order as the Spanish and English ones.
        /// </summary>
        public const string PT_ALM_LOTES = "Lotes";
        public const string PT_ALM_EDITAR_LOTE = "Editar lote";
        public const string PT_ALM_NUEVO_LOTE = "Nuevo lote";
        public const string PT_ALM_ELIMINAR_LOTE = "Eliminar lote";
        public const string PT_ALM_REFERENCIA_LOTE = "Referencia lote";
        public const string PT_ALM_DESCRIPCION_PRODUCTO = "Descripción de producto";
        public const string PT_ALM_CANTIDAD = "Cantidad";
        public const string PT_ALM_FECHA_EXPIRACION = "Fecha de expiración";
        public const string PT_ALM_CREAR_LOTE = "Crear lote";
        public const string PT_ALM_PRODUCTO = "Producto";
        public const string PT_ALM_CANT = "Cantidad";
        public const string PT_ALM_SELECCIONAR = "Seleccionar";
        public const string PT_ALM_FECHA_CADUCIDAD = "Fecha de caducidad";
        public const string PT_ALM_DESCRIPCION_LOTE = "Descripción";


        /// <summary>
        /// The Portuguese trasvase block starts with EDITAR_TRASVASES, NUEVO_TRASVASE and
        /// ELIMINAR_TRASVASES. It has no TRASVASE_REALIZADO or ORDENES_TRASVASES.
        /// </summary>
        public const string PT_ALM_EDITAR_TRASVASES = "Editar trasvase";
        public const string PT_ALM_NUEVO_TRASVASE = "Nuevo trasvase";
        public const string PT_ALM_ELIMINAR_TRASVASES = "Eliminar trasvase";
        public const string PT_ALM_TRASVASES = "Trasvasees";
        public const string PT_ALM_PRODUCTO_INICIAL = "Producto inicial";
        public const string PT_ALM_CANTIDAD_PRODUCTO_INICIAL = "Cantidad de prod. inicial";
        public const string PT_ALM_PRODUCTO_FINAL = "Producto final";
        public const string PT_ALM_CANTIDAD_PRODUCTO_FINAL = "Cantidad de prod. final";
        public const string PT_ALM_FECHA_OPERACION = "Fecha de operación";
        public const string PT_ALM_OPERACION_REALIZADA = "Operación realizada";
        public const string PT_ALM_DESCRIPCION_TRASVASE = "Descripción de trasvase";
        public const string PT_ALM_CREAR_TRASVASE = "Crear trasvase";
        /// <summary>
        /// The product stock table labels for PT_ begin here, with the same six suffixes as the
        /// other groups.
        /// </summary>
        public const string PT_ALM_VALIDAR_INLINE = "Validar cambios";
        public const string PT_ALM_ID_PRODUCTO = "Id producto";
        public const string PT_ALM_ID_COMBINACION = "Id combinación";
        public const string PT_ALM_NOMBRE_PRODUCTO = "nombre del producto";
        public const string PT_ALM_UNIDADES = "Unidades";
        public const string PT_ALM_STOCK_ALMACEN = "Stock en almacén";


        /// <summary>
        /// This is the Portuguese between-stores block: "Mostrar detalhes", transfer actions, and
        /// the sender, receiver, store and warehouse labels.
        /// </summary>
        public const string PT_ALM_VER_DETALLES = "Mostrar detalhes";
        public const string PT_ALM_ELIMINAR_ENVIO = "Remover transferência";
        public const string PT_ALM_NUEVO_ENVIO = "Nova transferência";
        public const string PT_ALM_EDITAR_ENVIO = "Editar transferência";
        public const string PT_ALM_ENVIOS_ENTRE_TIENDAS = "Transferências entre lojas";
        public const string PT_ALM_NUEVO_ENVIO_ENTRE_TIENDAS = "Nova transferência entre lojas";
        public const string PT_ALM_EDITAR_ENVIO_ENTRE_TIENDAS = "Editar transferência entre lojas";
        public const string PT_ALM_EMPLEADO_ORIGEN = "Remetente";
        public const string PT_ALM_TIENDA_ORIGEN = "Loja inicial";
        public const string PT_ALM_ALMACEN_ORIGEN = "Armazém inicial";
        public const string PT_ALM_EMPLEADO_RECEPCION = "Recebedor";
        public const string PT_ALM_TIENDA_DESTINO = "Loja de destino";
        public const string PT_ALM_ALMACEN_DESTINO = "Armazém de destino";
        public const string PT_ALM_ESTADO_ACTUAL = "Estado atual";
        public const string PT_ALM_FECHA = "Data";
        public const string PT_ALM_NOTA = "Nota";
        /// <summary>
        /// These are the Portuguese values for the five shared status suffixes, EN_PROCESO through
        /// RECUPERADO.
        /// </summary>
        public const string PT_ALM_EN_PROCESO = "Em processo";
        public const string PT_ALM_ENVIADO = "Enviei";
        public const string PT_ALM_RECIBIDO = "Recebido";
        public const string PT_ALM_RECHAZADO = "Rejeitado";
        public const string PT_ALM_RECUPERADO = "Recuperado na origem";
        public const string PT_ALM_RECEPCIONAR_ENVIO = "Recebir transferência entre lojas";


        /// <summary>
        /// French Language Translations
        /// </summary>
        public const string FR_ALM_PEDIDO_PROVEEDOR = "Pedidos a proveedores";

        /// <summary>
        /// The French summary above documents FR_ALM_PEDIDO_PROVEEDOR only. This group declares the
        /// same suffixes as the Portuguese one.
        /// </summary>
        public const string FR_ALM_DATOS_BASICOS = "Datos de pedido";
        public const string FR_ALM_PROVEEDOR = "Proveedor";
        public const string FR_ALM_MULTITIENDA = "Multitienda";
        public const string FR_ALM_ALMACEN = "Almacén";
        public const string FR_ALM_PRECIO_COSTE = "Precio de coste";
        public const string FR_ALM_PONDERAR = "Ponderado";
        public const string FR_ALM_ULTIMO_PRECIO = "Nuevo precio";
        public const string FR_ALM_NOTA_PROVEEDOR = "Nota par el proveedor";
        public const string FR_ALM_STOCK = "Stock";
        public const string FR_ALM_SUMAR = "Sumar cantidades";
        public const string FR_ALM_SUSTITUIR_STOCK = "Sustituir por pedido";
        public const string FR_ALM_MANTENER_ACTUAL = "Mantener actual";
        public const string FR_ALM_ESTADO_PEDIDO = "Estado del pedido";
        public const string FR_ALM_PENDIENTE_RECIBIR = "Pendiente de recibir";
        public const string FR_ALM_ENTRADA_DIRECTA = "Recepcionado";
        public const string FR_ALM_FECHA_RECEPCION = "Fecha de recepción";
        public const string FR_ALM_FECHA_PEDIDO = "Fecha de pedido";
        public const string FR_ALM_TOTAL_PEDIDO = "Total del pedido";
        /// <summary>
        /// The French action texts start here: "Ajouter produits", "Retirer ligne", "Annuler",
        /// "Charger à partir do fichier" and "Sauver".
        /// </summary>
        public const string FR_ALM_ANADIR_PRODUCTOS = "Ajouter produits";
        public const string FR_ALM_LINEA_MANUAL = "Línea manual";
        public const string FR_ALM_ELIMINAR_LINEA = "Retirer ligne";
        public const string FR_ALM_CANCELAR_PRESUPUESTO = "Annuler";
        public const string FR_ALM_CARGAR_DESDE_TXT = "Charger à partir do fichier";
        public const string FR_ALM_GUARDAR = "Sauver";
        public const string FR_ALM_PDF = "PDF";
        public const string FR_ALM_PRODUCTOS = "Productos";

        /// <summary>
        /// This block mirrors the order-list suffixes of the other groups, PEDIDOS_A_PROVEEDORES
        /// through TOTAL.
        /// </summary>
        public const string FR_ALM_PEDIDOS_A_PROVEEDORES = "Pedidos a proveedores";
        public const string FR_ALM_EDITAR_PEDIDO = "Editar pedido";
        public const string FR_ALM_NUEVO_PEDIDO = "Nuevo pedido";
        public const string FR_ALM_ELIMINAR_PEDIDO = "Eliminar pedido";
        public const string FR_ALM_ESTADO = "Estado";
        public const string FR_ALM_DATE_ORDER = "Fecha de pedido";
        public const string FR_ALM_UD = "Uds";
        public const string FR_ALM_DESCRIPCION = "Descripción";
        public const string FR_ALM_PVP = "Precio de coste";
        public const string FR_ALM_TOTAL = "Total";

        /// <summary>
        /// The French warehouse record block uses the same suffixes, ID through CREAR_ALMACEN.
        /// </summary>
        public const string FR_ALM_ID = "Id";
        public const string FR_ALM_REFERENCIA = "Referencia";
        public const string FR_ALM_ADMINISTRADOR = "Administrador";
        public const string FR_ALM_LOCALIZACION = "Localización";
        public const string FR_ALM_TELEFONO = "Teléfono";
        public const string FR_ALM_CP = "Código postal";
        public const string FR_ALM_ALMACENES = "Almacenes";
        public const string FR_ALM_RECARGAR = "Recargar";
        public const string FR_ALM_ELIMINAR_ALMACEN = "Eliminar almacén";
        public const string FR_ALM_NUEVO_ALMACEN = "Nuevo almacén";
        public const string FR_ALM_EDITAR_ALMACEN = "Editar almacén";
        public const string FR_ALM_TRANSPORTISTAS = "Transportistas";
        public const string FR_ALM_ADMINISTRA = "Administrador";
        public const string FR_ALM_TIPO_ADMON = "Tipo de administración";
        public const string FR_ALM_CIUDAD = "Ciudad";
        public const string FR_ALM_DIRECCION2 = "Direccion (más)";
        public const string FR_ALM_NOMBRE = "Nombre";
        public const string FR_ALM_DIRECCION = "Dirección";
        public const string FR_ALM_MONEDA = "Moneda";
        public const string FR_ALM_PAIS = "País";
        public const string FR_ALM_CREAR_ALMACEN = "Crear un almacén";

        /// <summary>
        /// The French lot block has the same suffixes and order as the other three groups.
        /// </summary>
        public const string FR_ALM_LOTES = "Lotes";
        public const string FR_ALM_EDITAR_LOTE = "Editar lote";
        public const string FR_ALM_NUEVO_LOTE = "Nuevo lote";
        public const string FR_ALM_ELIMINAR_LOTE = "Eliminar lote";
        public const string FR_ALM_REFERENCIA_LOTE = "Referencia lote";
        public const string FR_ALM_DESCRIPCION_PRODUCTO = "Descripción de producto";
        public const string FR_ALM_CANTIDAD = "Cantidad";
        public const string FR_ALM_FECHA_EXPIRACION = "Fecha de expiración";
        public const string FR_ALM_CREAR_LOTE = "Crear lote";
        public const string FR_ALM_PRODUCTO = "Producto";
        public const string FR_ALM_CANT = "Cantidad";
        public const string FR_ALM_SELECCIONAR = "Seleccionar";
        public const string FR_ALM_FECHA_CADUCIDAD = "Fecha de caducidad";
        public const string FR_ALM_DESCRIPCION_LOTE = "Descripción";


        /// <summary>
        /// The French trasvase block, like the Portuguese one, declares neither TRASVASE_REALIZADO
        /// nor ORDENES_TRASVASES. The product stock table labels follow from FR_ALM_VALIDAR_INLINE.
        /// </summary>
        public const string FR_ALM_EDITAR_TRASVASES = "Editar trasvase";
        public const string FR_ALM_NUEVO_TRASVASE = "Nuevo trasvase";
        public const string FR_ALM_ELIMINAR_TRASVASES = "Eliminar trasvase";
        public const string FR_ALM_TRASVASES = "Trasvasees";
        public const string FR_ALM_PRODUCTO_INICIAL = "Producto inicial";
        public const string FR_ALM_CANTIDAD_PRODUCTO_INICIAL = "Cantidad de prod. inicial";
        public const string FR_ALM_PRODUCTO_FINAL = "Producto final";
        public const string FR_ALM_CANTIDAD_PRODUCTO_FINAL = "Cantidad de prod. final";
        public const string FR_ALM_FECHA_OPERACION = "Fecha de operación";
        public const string FR_ALM_OPERACION_REALIZADA = "Operación realizada";
        public const string FR_ALM_DESCRIPCION_TRASVASE = "Descripción de trasvase";
        public const string FR_ALM_CREAR_TRASVASE = "Crear trasvase";
        public const string FR_ALM_VALIDAR_INLINE = "Validar cambios";
        public const string FR_ALM_ID_PRODUCTO = "Id producto";
        public const string FR_ALM_ID_COMBINACION = "Id combinación";
        public const string FR_ALM_NOMBRE_PRODUCTO = "nombre del producto";
        public const string FR_ALM_UNIDADES = "Unidades";
        public const string FR_ALM_STOCK_ALMACEN = "Stock en almacén";

        /// <summary>
        /// This is the French between-stores block. Its values are "Voir détails", the expedition
        /// actions, "Livraisons entre commerces", and the sender, receiver, shop and warehouse
        /// labels.
        /// </summary>
        public const string FR_ALM_VER_DETALLES = "Voir détails";
        public const string FR_ALM_ELIMINAR_ENVIO = "supprimer l'expédition";
        public const string FR_ALM_NUEVO_ENVIO = "Créer une expédition";
        public const string FR_ALM_EDITAR_ENVIO = "Modifier l'expédition";
        public const string FR_ALM_ENVIOS_ENTRE_TIENDAS = "Livraisons entre commerces";
        public const string FR_ALM_NUEVO_ENVIO_ENTRE_TIENDAS = "Créer une livraison entre commerces";
        public const string FR_ALM_EDITAR_ENVIO_ENTRE_TIENDAS = "Modifier le livraison entre commerces";
        public const string FR_ALM_EMPLEADO_ORIGEN = "Expéditeur";
        public const string FR_ALM_TIENDA_ORIGEN = "Boutique d'origine";
        public const string FR_ALM_ALMACEN_ORIGEN = "entrepôt d'origine";
        public const string FR_ALM_EMPLEADO_RECEPCION = "Récepteur";
        public const string FR_ALM_TIENDA_DESTINO = "Boutique de destination";
        public const string FR_ALM_ALMACEN_DESTINO = "Entrepôt destination";
        public const string FR_ALM_ESTADO_ACTUAL = "Etat actuel";
        public const string FR_ALM_FECHA = "Date";
        public const string FR_ALM_NOTA = "Note";
        /// <summary>
        /// These are the French values for the five shared status suffixes, EN_PROCESO through
        /// RECUPERADO.
        /// </summary>
        public const string FR_ALM_EN_PROCESO = "Sur le traitement";
        public const string FR_ALM_ENVIADO = "expédié";
        public const string FR_ALM_RECIBIDO = "Reçu";
        public const string FR_ALM_RECHAZADO = "Rejeté";
        public const string FR_ALM_RECUPERADO = "Récupéré à la source";
        /// <summary>
        /// FR_ALM_RECEPCIONAR_ENVIO is the last constant in the class. Any suffix added to one
        /// group has to be added by hand to each other group that needs it, since nothing here
        /// checks that the groups match.
        /// </summary>
        public const string FR_ALM_RECEPCIONAR_ENVIO = "Reçu le livraison entre commerces";

    }
}
