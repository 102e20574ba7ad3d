/*
 * Holds the fixed interface texts of the customer screens as public string constants, one region
 * per language: Spanish, English, Portuguese and French. Each name is a two-letter language
 * prefix, then CLI_, then a key, so one key appears under several prefixes. For example,
 * ES_CLI_GUARDAR, EN_CLI_GUARDAR, PT_CLI_GUARDAR and FR_CLI_GUARDAR give "Guardar", "Save",
 * "Salvar" and "Enregistrer". The class has no state and no methods, and every member is a
 * compile-time constant, so readers take the text directly with nothing to initialise or call
 * first.
 */
namespace ValvaVan.View.Clientes.Translates
{
    /// <summary>
    /// Being static, the class cannot be instantiated or inherited. Because the members are const,
    /// C# copies each value into every assembly that references it at compile time, so after a text
    /// changes, the projects that use it must be rebuilt or they keep the old value.
    /// </summary>
    public static class CClientTranslates
    {
        #region Versión en castellano

        /// <summary>
        /// Clientes
        /// </summary>
        public const string ES_CLI_LISTA_CLIENTES = "Clientes";
        /// <summary>
        /// Only the two-letter prefix tells the languages apart, and the rest of the name is the
        /// shared key, so a key renamed here must be renamed under the EN_, PT_ and FR_ prefixes
        /// too. Otherwise the same suffix stops naming the same text in every language.
        /// </summary>
        public const string ES_CLI_CREAR_CLIENTE = "Nuevo cliente";
        public const string ES_CLI_DIRECCIONES = "Direcciones";
        public const string ES_CLI_GRUPOS = "Grupos";
        public const string ES_CLI_ACTUALIZAR_CLIENTE = "Actualizar cliente";
        public const string ES_CLI_CREAR_GRUPO = "Nuevo Grupo";
        /// <summary>
        /// The confirmation texts are plain literals. None of the texts in this class contains
        /// braces, so any of them can go through string.Format without escaping. The inverted
        /// question mark and accented letters only survive if the source file stays in an encoding
        /// that preserves them.
        /// </summary>
        public const string ES_CLI_ESTA_SEGURO_ELIMINAR = "¿Está seguro que desea eliminar los clientes seleccionados?";
        /// <summary>
        /// The message names no particular field, so the same text fits any failed check of the
        /// form data.
        /// </summary>
        public const string ES_CLI_DATOS_INCORRECTOS = "Datos incorrectos o sin rellenar. Por favor revise los datos.";
        public const string ES_CLI_ESTA_SEGURO_ELIMINAR_GRUPO = "¿Está seguro que desea eliminar el grupo seleccionado?";
        public const string ES_CLI_ESTA_SEGURO_ACTUALIZAR_GRUPO = "¿Está seguro que desea actualizar los datos?";
        /// <summary>
        /// Action captions follow. A key describes the action rather than fixing the wording:
        /// ES_CLI_EDICION_AVANZADA is the short "Editar" here, while the same key reads "Advanced
        /// editing" in English and "Édition avancée" in French.
        /// </summary>
        public const string ES_CLI_RECARGAR = "Recargar";
        public const string ES_CLI_NUEVO_CLI = "Añadir cliente";
        public const string ES_CLI_EDICION_AVANZADA = "Editar";
        public const string ES_CLI_ELIMINAR = "Eliminar seleccionados";
        public const string ES_CLI_VALIDAR_INLINE ="Validar cambios";
        public const string ES_CLI_FILTRO_INTELIGENTE = "Filtro inteligente";
        /// <summary>
        /// Captions for customer fields start here. ES_CLI_ID ("ID") and the later ES_CLI_ID_CUENTA
        /// ("Id") are separate keys, so the customer identifier and the bank account identifier can
        /// be captioned independently.
        /// </summary>
        public const string ES_CLI_ID = "ID";
        public const string ES_CLI_SEXO = "Sexo";
        public const string ES_CLI_APELLIDOS = "Apellidos";
        public const string ES_CLI_NOMBRE = "Nombre";
        /// <summary>
        /// Some captions, namely Email, Newsletter, Web, SIRET, APE and Opt. in, have the same text
        /// in all four regions. Changing one of them for every language means editing four
        /// constants, not one.
        /// </summary>
        public const string ES_CLI_MAIL = "Email";
        public const string ES_CLI_EDAD = "Edad";
        public const string ES_CLI_ACTIVO = "Activo";
        public const string ES_CLI_NEWS = "Newsletter";
        public const string ES_CLI_DATE_ADD = "Fecha de creación";
        public const string ES_CLI_GROUP = "Grupo";
        /// <summary>
        /// The two gender values sit next to the ES_CLI_SEXO caption. Their counterparts are
        /// "Male"/"Female" in English, "Homem"/"Mulher" in Portuguese and "Mâle"/"Féminin" in
        /// French.
        /// </summary>
        public const string ES_CLI_MASCULINO = "Masculino";
        public const string ES_CLI_FEMENINO = "Femenino";
        public const string ES_CLI_CONTRASENA = "Contraseña";
        /// <summary>
        /// The value is an abbreviation that ends in a period, like "Cuenta bancaria habit."
        /// further down. The trailing period is part of the text, so anything appended after it,
        /// such as a colon, follows the period.
        /// </summary>
        public const string ES_CLI_FECHA_NACIMIENTO = "Fecha nto.";
        public const string ES_CLI_WEB = "Web";
        public const string ES_CLI_SIRET = "SIRET";
        public const string ES_CLI_APE = "APE";
        public const string ES_CLI_EMPRESA = "Empresa";
        /// <summary>
        /// The default-group caption is its own key, separate from ES_CLI_GROUP ("Grupo") and
        /// ES_CLI_NOMBRE_GRUPO ("Nombre de grupo"), so each of the three can be reworded without
        /// touching the others.
        /// </summary>
        public const string ES_CLI_GRUPO_DEFECTO = "Grupo por defecto";
        public const string ES_CLI_OPT = "Opt. in";
        public const string ES_CLI_GUARDAR = "Guardar";
        public const string ES_CLI_NOMBRE_GRUPO = "Nombre de grupo";
        /// <summary>
        /// This key is distinct from ES_CLI_GUARDAR: English gives "Save" for that key and "Save
        /// and add direction" for this one, so the two save captions can be told apart in every
        /// region.
        /// </summary>
        public const string ES_CLI_GUARDAR_Y_DIRECCION = "Guardar y crear dirección";
        public const string ES_CLI_NOTA_PRIVADA = "Nota privada";
        /// <summary>
        /// Payment-related captions follow: the usual bank account, the usual payment method and
        /// the list of bank accounts. Each is its own key even where the wording overlaps, as
        /// "Cuenta bancaria habit." and ES_CLI_CUENTAS_BANCARIAS do.
        /// </summary>
        public const string ES_CLI_CUENTA_BANCARIA_DEFECTO = "Cuenta bancaria habit.";
        public const string ES_CLI_FORMA_PAGO_DEF = "Forma de pago habitual";
        public const string ES_CLI_CUENTAS_BANCARIAS = "Cuentas bancarias";
        /// <summary>
        /// Price display captions start here. The other regions define each of these keys under the
        /// same suffix, ES_CLI_VISUALIZACION_PRECIOS through ES_CLI_REDUCCION, so these keys
        /// resolve in all four languages.
        /// </summary>
        public const string ES_CLI_VISUALIZACION_PRECIOS = "Visualización de precios";
        /// <summary>
        /// The percent sign in "Descuento (%)" and "Reducción (%)" is literal caption text, not a
        /// format placeholder, so the caption carries no number of its own.
        /// </summary>
        public const string ES_CLI_DESCUENTO = "Descuento (%)";
        public const string ES_CLI_MOSTRAR_PRECIOS = "Mostrar precios";
        /// <summary>
        /// ES_CLI_IMPUESTOS_INCLUIDOS and ES_CLI_NO_IMPUESTOS give the two wordings of the tax
        /// choice. ES_CLI_METODO_PRECIO asks the same choice as a question, "¿Mostrar sin
        /// impuestos?", and ES_CLI_VER_PRECIO does the same for showing the price at all.
        /// </summary>
        public const string ES_CLI_IMPUESTOS_INCLUIDOS = "Impuestos incluidos";
        public const string ES_CLI_NO_IMPUESTOS = "Sin impuestos";
        public const string ES_CLI_METODO_PRECIO = "¿Mostrar sin impuestos?";
        public const string ES_CLI_VER_PRECIO= "¿Mostrar precio?";
        public const string ES_CLI_REDUCCION = "Reducción (%)";
        /// <summary>
        /// ES_CLI_NUEVO_GRUPO ("Nuevo grupo") and ES_CLI_CREAR_GRUPO ("Nuevo Grupo") differ only in
        /// the capital G. A comparison that ignores case treats them as equal, while an ordinal
        /// comparison does not.
        /// </summary>
        public const string ES_CLI_NUEVO_GRUPO = "Nuevo grupo";
        /// <summary>
        /// Address captions start here. ES_CLI_ALIAS_DIRECCION is "Alias" in Spanish, English and
        /// French, but "pseudônimo" in Portuguese, lowercase and translated.
        /// </summary>
        public const string ES_CLI_ALIAS_DIRECCION = "Alias";
        public const string ES_CLI_PAIS = "País";
        public const string ES_CLI_SELECCIONAR_USUARIO = "Seleccione el usuario";
        /// <summary>
        /// A single caption holds both words separated by a slash, "Provincia/Estado". The other
        /// regions use one word each: "State", "Estado" and "Province".
        /// </summary>
        public const string ES_CLI_PROVINCIA = "Provincia/Estado";
        public const string ES_CLI_DIRECCION = "Dirección";
        public const string ES_CLI_CIUDAD = "Ciudad";
        public const string ES_CLI_CODIGO_POSTAL = "Código Postal";
        public const string ES_CLI_TELEFONO_MOVIL = "Teléfono móvil";
        public const string ES_CLI_TELEFONO = "Teléfono";
        public const string ES_CLI_VAT = "Número VAT";
        /// <summary>
        /// The identity document caption "D.N.I./N.I.F./N.I.E." has the same value in all four
        /// regions.
        /// </summary>
        public const string ES_CLI_DNI = "D.N.I./N.I.F./N.I.E.";
        public const string ES_CLI_OTROS = "Otro";
        /// <summary>
        /// ES_CLI_CREAR_DIRECCION and ES_CLI_NUEVA_DIR differ only in the capital D. In English,
        /// Portuguese and French the two keys share one exact value ("New direction", "Nova
        /// direção", "Nouvelle Adresse"), so comparing texts cannot tell them apart there.
        /// </summary>
        public const string ES_CLI_CREAR_DIRECCION = "Nueva Dirección";
        public const string ES_CLI_VER_MAPA = "Ver en mapa";
        public const string ES_CLI_NUEVA_DIR = "Nueva dirección";
        /// <summary>
        /// Credit captions start here. ES_CLI_MAXIMO_CREDITO and ES_CLI_CREDITO_CLIENTE are
        /// separate keys, and in English, Portuguese and French both share one value ("Max credit",
        /// "Crédito máximo", "crédit maximum"). Changing one of the two leaves the other as it was.
        /// </summary>
        public const string ES_CLI_MAXIMO_CREDITO = "Crédito máximo";
        public const string ES_CLI_CREDITO_DISPONIBLE = "Disponible";
        public const string ES_CLI_CREDITO_CLIENTE = "Credito máximo";        
        public const string ES_CLI_CREAR_CREDITO = "Añadir Crédito";
        public const string ES_CLI_NUEVO_CREDITO = "Asignar credito a cliente";
        /// <summary>
        /// Order-related captions start here. ES_CLI_VER is "Ver resumen" and ES_CLI_REPETIR_PEDIDO
        /// is "Repetir pedido" in every region.
        /// </summary>
        public const string ES_CLI_CLIENTE = "Cliente";
        public const string ES_CLI_DATOS = "Datos";
        public const string ES_CLI_PEDIDOS = "Pedidos";
        public const string ES_CLI_VER = "Ver resumen";
        public const string ES_CLI_REPETIR_PEDIDO = "Repetir pedido";
        public const string ES_CLI_PRODUCTOS = "Productos comprados";
        public const string ES_CLI_CONTENIDO_PEDIDO = "Contenido del pedido";
        /// <summary>
        /// Bank account captions start here: column names for the account list, then the parts
        /// captioned Banco, Oficina and D.C., then the IBAN, full IBAN and BIC fields.
        /// </summary>
        public const string ES_CLI_ID_CUENTA = "Id";
        public const string ES_CLI_DENOMINACION_CUENTA = "Denominación";
        public const string ES_CLI_NUMERO_CUENTA = "Número de cuenta";
        public const string ES_CLI_IBAN = "IBAN";
        public const string ES_CLI_NUEVA_CUENTA = "Crear nueva cuenta";
        public const string ES_CLI_CUENTAS_CORRIENTES = "Cuentas corrientes";
        public const string ES_CLI_ID_BANCO = "Banco";
        public const string ES_CLI_ID_OFICINA = "Oficina";
        public const string ES_CLI_DC = "D.C.";
        /// <summary>
        /// "IBAN" (ES_CLI_IBAN) and "I.B.A.N. completo" are separate keys, so a short column
        /// heading and a longer field label can sit side by side.
        /// </summary>
        public const string ES_CLI_IBAN_COMPLETO = "I.B.A.N. completo";
        public const string ES_CLI_BIC = "B.I.C banco";
        public const string ES_CLI_BANCO = "Entidad bancaria";
        public const string ES_CLI_CUENTA = "Cuenta";
        #endregion

        #region Versión en inglés

        /// <summary>
        /// The English region uses the same suffixes with the EN_ prefix, so ES_CLI_RECARGAR
        /// "Recargar" lines up with EN_CLI_RECARGAR "Reload" by name. Declaration order does not
        /// matter, because keys are matched by name, not position.
        /// </summary>
        public const string EN_CLI_LISTA_CLIENTES = "Clients";
        public const string EN_CLI_CREAR_CLIENTE = "New customer";
        public const string EN_CLI_DIRECCIONES = "Direcciones";
        public const string EN_CLI_GRUPOS = "Grupos";
        public const string EN_CLI_ACTUALIZAR_CLIENTE = "Actualizar cliente";
        public const string EN_CLI_CREAR_GRUPO = "Nuevo Grupo";
        public const string EN_CLI_ESTA_SEGURO_ELIMINAR = "¿Está seguro que desea eliminar los clientes seleccionados?";
        public const string EN_CLI_DATOS_INCORRECTOS = "Datos incorrectos o sin rellenar. Por favor revise los datos.";
        public const string EN_CLI_ESTA_SEGURO_ELIMINAR_GRUPO = "¿Está seguro que desea eliminar el grupo seleccionado?";
        public const string EN_CLI_ESTA_SEGURO_ACTUALIZAR_GRUPO = "¿Está seguro que desea actualizar los datos?";
        public const string EN_CLI_RECARGAR = "Reload";
        public const string EN_CLI_NUEVO_CLI = "Añadir cliente";
        public const string EN_CLI_EDICION_AVANZADA = "Advanced editing";
        public const string EN_CLI_ELIMINAR = "Delete selected";
        public const string EN_CLI_VALIDAR_INLINE = "Validar cambios";
        public const string EN_CLI_FILTRO_INTELIGENTE = "Filter box";
        public const string EN_CLI_ID = "ID";
        public const string EN_CLI_SEXO = "Gender";
        public const string EN_CLI_APELLIDOS = "Lastname";
        public const string EN_CLI_NOMBRE = "Firstname";
        public const string EN_CLI_MAIL = "Email";
        public const string EN_CLI_EDAD = "Age";
        public const string EN_CLI_ACTIVO = "Active";
        public const string EN_CLI_NEWS = "Newsletter";
        public const string EN_CLI_DATE_ADD = "Creation date";
        public const string EN_CLI_GROUP = "Group";
        public const string EN_CLI_MASCULINO = "Male";
        public const string EN_CLI_FEMENINO = "Female";
        public const string EN_CLI_CONTRASENA = "Password";
        /// <summary>
        /// As in Spanish, the trailing period is part of the abbreviated caption text.
        /// </summary>
        public const string EN_CLI_FECHA_NACIMIENTO = "Date born.";
        public const string EN_CLI_WEB = "Web";
        public const string EN_CLI_SIRET = "SIRET";
        public const string EN_CLI_APE = "APE";
        public const string EN_CLI_EMPRESA = "Company";
        public const string EN_CLI_GRUPO_DEFECTO = "Default group";
        public const string EN_CLI_OPT = "Opt. in";
        public const string EN_CLI_GUARDAR = "Save";
        public const string EN_CLI_NOMBRE_GRUPO = "Group name";
        public const string EN_CLI_GUARDAR_Y_DIRECCION = "Save and add direction";
        public const string EN_CLI_NOTA_PRIVADA = "Private note";
        public const string EN_CLI_VISUALIZACION_PRECIOS = "Visualización de precios";
        public const string EN_CLI_DESCUENTO = "Descuento (%)";
        public const string EN_CLI_MOSTRAR_PRECIOS = "Mostrar precios";
        public const string EN_CLI_IMPUESTOS_INCLUIDOS = "Impuestos incluidos";
        public const string EN_CLI_NO_IMPUESTOS = "Sin impuestos";
        public const string EN_CLI_METODO_PRECIO = "¿Mostrar sin impuestos?";
        public const string EN_CLI_VER_PRECIO = "¿Mostrar precio?";
        public const string EN_CLI_REDUCCION = "Reducción (%)";
        public const string EN_CLI_NUEVO_GRUPO = "Nuevo grupo";
        public const string EN_CLI_ALIAS_DIRECCION = "Alias";
        public const string EN_CLI_PAIS = "Country";
        public const string EN_CLI_SELECCIONAR_USUARIO = "Select user";
        public const string EN_CLI_PROVINCIA = "State";
        public const string EN_CLI_DIRECCION = "Address";
        public const string EN_CLI_CIUDAD = "City";
        public const string EN_CLI_CODIGO_POSTAL = "Postcode";
        public const string EN_CLI_TELEFONO_MOVIL = "Mobile phone";
        public const string EN_CLI_TELEFONO = "Phone";
        public const string EN_CLI_VAT = "VAT number";
        public const string EN_CLI_DNI = "D.N.I./N.I.F./N.I.E.";
        /// <summary>
        /// The value starts with a lowercase letter, unlike the capitalised "Otro" and "Autre"
        /// under the same key in the other regions.
        /// </summary>
        public const string EN_CLI_OTROS = "other";
        public const string EN_CLI_CREAR_DIRECCION = "New direction";
        public const string EN_CLI_VER_MAPA = "View on map";
        public const string EN_CLI_NUEVA_DIR = "New direction";
        /// <summary>
        /// EN_CLI_MAXIMO_CREDITO and EN_CLI_CREDITO_CLIENTE hold the identical text "Max credit".
        /// </summary>
        public const string EN_CLI_MAXIMO_CREDITO = "Max credit";
        public const string EN_CLI_CREDITO_DISPONIBLE = "Available";
        public const string EN_CLI_CREDITO_CLIENTE = "Max credit";
        public const string EN_CLI_CREAR_CREDITO = "Credit";
        public const string EN_CLI_NUEVO_CREDITO = "Add credit to customer";
        public const string EN_CLI_CLIENTE = "Cliente";
        public const string EN_CLI_DATOS = "Datos";
        public const string EN_CLI_VER = "Ver resumen";
        public const string EN_CLI_PEDIDOS = "Pedidos";
        public const string EN_CLI_REPETIR_PEDIDO = "Repetir pedido";
        #endregion

        #region Versión en portugues

        /// <summary>
        /// The Portuguese region follows the same key suffixes with the PT_ prefix. For example,
        /// PT_CLI_GUARDAR is "Salvar" and PT_CLI_TELEFONO_MOVIL is "Celular".
        /// </summary>
        public const string PT_CLI_LISTA_CLIENTES = "Clientes";
        public const string PT_CLI_CREAR_CLIENTE = "Novo cliente";
        public const string PT_CLI_DIRECCIONES = "Direcciones";
        public const string PT_CLI_GRUPOS = "Grupos";
        public const string PT_CLI_ACTUALIZAR_CLIENTE = "Actualizar cliente";
        public const string PT_CLI_CREAR_GRUPO = "Nuevo Grupo";
        public const string PT_CLI_ESTA_SEGURO_ELIMINAR = "¿Está seguro que desea eliminar los clientes seleccionados?";
        public const string PT_CLI_DATOS_INCORRECTOS = "Datos incorrectos o sin rellenar. Por favor revise los datos.";
        public const string PT_CLI_ESTA_SEGURO_ELIMINAR_GRUPO = "¿Está seguro que desea eliminar el grupo seleccionado?";
        public const string PT_CLI_ESTA_SEGURO_ACTUALIZAR_GRUPO = "¿Está seguro que desea actualizar los datos?";
        public const string PT_CLI_RECARGAR = "Recarregar";
        public const string PT_CLI_NUEVO_CLI = "Añadir cliente";
        public const string PT_CLI_EDICION_AVANZADA = "Edição avançada";
        public const string PT_CLI_ELIMINAR = "Eemover selecionado";
        public const string PT_CLI_VALIDAR_INLINE = "Validar cambios";
        public const string PT_CLI_FILTRO_INTELIGENTE = "Filtro inteligente";
        public const string PT_CLI_ID = "ID";
        public const string PT_CLI_SEXO = "Gênero";
        public const string PT_CLI_APELLIDOS = "Sobrenome";
        public const string PT_CLI_NOMBRE = "Nome";
        public const string PT_CLI_MAIL = "Email";
        public const string PT_CLI_EDAD = "Edade";
        public const string PT_CLI_ACTIVO = "Ativo";
        public const string PT_CLI_NEWS = "Newsletter";
        public const string PT_CLI_DATE_ADD = "Data de criação";
        public const string PT_CLI_GROUP = "Grupo";
        public const string PT_CLI_MASCULINO = "Homem";
        public const string PT_CLI_FEMENINO = "Mulher";
        public const string PT_CLI_CONTRASENA = "Senha";
        public const string PT_CLI_FECHA_NACIMIENTO = "Data de nto.";
        public const string PT_CLI_WEB = "Web";
        public const string PT_CLI_SIRET = "SIRET";
        public const string PT_CLI_APE = "APE";
        public const string PT_CLI_EMPRESA = "Companhia";
        public const string PT_CLI_GRUPO_DEFECTO = "Grupo por defeito";
        public const string PT_CLI_OPT = "Opt. in";
        public const string PT_CLI_GUARDAR = "Salvar";
        public const string PT_CLI_NOMBRE_GRUPO = "Nome do grupo";
        public const string PT_CLI_GUARDAR_Y_DIRECCION = "Salvar e criar direção";
        public const string PT_CLI_NOTA_PRIVADA = "Nota Pessoal";
        public const string PT_CLI_VISUALIZACION_PRECIOS = "Visualización de precios";
        public const string PT_CLI_DESCUENTO = "Descuento (%)";
        public const string PT_CLI_MOSTRAR_PRECIOS = "Mostrar precios";
        public const string PT_CLI_IMPUESTOS_INCLUIDOS = "Impuestos incluidos";
        public const string PT_CLI_NO_IMPUESTOS = "Sin impuestos";
        public const string PT_CLI_METODO_PRECIO = "¿Mostrar sin impuestos?";
        public const string PT_CLI_VER_PRECIO = "¿Mostrar precio?";
        public const string PT_CLI_REDUCCION = "Reducción (%)";
        public const string PT_CLI_NUEVO_GRUPO = "Nuevo grupo";
        /// <summary>
        /// This is the only region where the alias caption differs from "Alias".
        /// </summary>
        public const string PT_CLI_ALIAS_DIRECCION = "pseudônimo";
        public const string PT_CLI_PAIS = "País";
        public const string PT_CLI_SELECCIONAR_USUARIO = "Seleccione o cliente";
        public const string PT_CLI_PROVINCIA = "Estado";
        public const string PT_CLI_DIRECCION = "Direção";
        public const string PT_CLI_CIUDAD = "Ciudade";
        public const string PT_CLI_CODIGO_POSTAL = "Código Postal";
        public const string PT_CLI_TELEFONO_MOVIL = "Celular";
        public const string PT_CLI_TELEFONO = "Telefone";
        public const string PT_CLI_VAT = "Número VAT";
        public const string PT_CLI_DNI = "D.N.I./N.I.F./N.I.E.";
        public const string PT_CLI_OTROS = "Otro";
        public const string PT_CLI_CREAR_DIRECCION = "Nova direção";
        public const string PT_CLI_VER_MAPA = "Ver en mapa";
        public const string PT_CLI_NUEVA_DIR = "Nova direção";
        public const string PT_CLI_MAXIMO_CREDITO = "Crédito máximo";
        public const string PT_CLI_CREDITO_DISPONIBLE = "Disponível";
        public const string PT_CLI_CREDITO_CLIENTE = "Crédito máximo";
        public const string PT_CLI_CREAR_CREDITO = "Crédito";
        public const string PT_CLI_NUEVO_CREDITO = "Adicionar crédito ao cliente";
        public const string PT_CLI_CLIENTE = "Cliente";
        public const string PT_CLI_DATOS = "Dados";
        public const string PT_CLI_PEDIDOS = "Pedidos";
        public const string PT_CLI_VER = "Ver resumen";
        public const string PT_CLI_REPETIR_PEDIDO = "Repetir pedido";
        #endregion

        #region Versión en francés

        /// <summary>
        /// The French region follows the same key suffixes with the FR_ prefix. It declares the
        /// keys in the same order as the Portuguese region, which makes the two easy to compare
        /// line by line.
        /// </summary>
        public const string FR_CLI_LISTA_CLIENTES = "clientèle";
        public const string FR_CLI_CREAR_CLIENTE = "Nouveau client";
        public const string FR_CLI_DIRECCIONES = "Direcciones";
        public const string FR_CLI_GRUPOS = "Grupos";
        public const string FR_CLI_ACTUALIZAR_CLIENTE = "Actualizar cliente";
        public const string FR_CLI_CREAR_GRUPO = "Nuevo Grupo";
        public const string FR_CLI_ESTA_SEGURO_ELIMINAR = "¿Está seguro que desea eliminar los clientes seleccionados?";
        public const string FR_CLI_DATOS_INCORRECTOS = "Datos incorrectos o sin rellenar. Por favor revise los datos.";
        public const string FR_CLI_ESTA_SEGURO_ELIMINAR_GRUPO = "¿Está seguro que desea eliminar el grupo seleccionado?";
        public const string FR_CLI_ESTA_SEGURO_ACTUALIZAR_GRUPO = "¿Está seguro que desea actualizar los datos?";
        public const string FR_CLI_RECARGAR = "Recharger";
        public const string FR_CLI_NUEVO_CLI = "Añadir cliente";
        public const string FR_CLI_EDICION_AVANZADA = "Édition avancée";
        public const string FR_CLI_ELIMINAR = "Supprimer la sélection";
        public const string FR_CLI_VALIDAR_INLINE = "Validar cambios";
        public const string FR_CLI_FILTRO_INTELIGENTE = "Filtre intelligent";
        public const string FR_CLI_ID = "ID";
        public const string FR_CLI_SEXO = "Sexe";
        public const string FR_CLI_APELLIDOS = "Noms de famille";
        public const string FR_CLI_NOMBRE = "Nom";
        public const string FR_CLI_MAIL = "Email";
        public const string FR_CLI_EDAD = "Âge";
        public const string FR_CLI_ACTIVO = "Actif";
        public const string FR_CLI_NEWS = "Newsletter";
        public const string FR_CLI_DATE_ADD = "Date de création";
        public const string FR_CLI_GROUP = "Groupe";
        public const string FR_CLI_MASCULINO = "Mâle";
        public const string FR_CLI_FEMENINO = "Féminin";
        public const string FR_CLI_CONTRASENA = "Mot de passe";
        public const string FR_CLI_FECHA_NACIMIENTO = "Date de nai.";
        public const string FR_CLI_WEB = "Web";
        public const string FR_CLI_SIRET = "SIRET";
        public const string FR_CLI_APE = "APE";
        public const string FR_CLI_EMPRESA = "Société";
        public const string FR_CLI_GRUPO_DEFECTO = "Groupe par défaut";
        public const string FR_CLI_OPT = "Opt. in";
        public const string FR_CLI_GUARDAR = "Enregistrer";
        public const string FR_CLI_NOMBRE_GRUPO = "Nom du groupe";
        public const string FR_CLI_GUARDAR_Y_DIRECCION = "Enregistrer et créer direction";
        /// <summary>
        /// The accented letters here and in the other French values depend on the file encoding,
        /// just like the Spanish ones.
        /// </summary>
        public const string FR_CLI_NOTA_PRIVADA = "Note privé";
        public const string FR_CLI_VISUALIZACION_PRECIOS = "Visualización de precios";
        public const string FR_CLI_DESCUENTO = "Descuento (%)";
        public const string FR_CLI_MOSTRAR_PRECIOS = "Mostrar precios";
        public const string FR_CLI_IMPUESTOS_INCLUIDOS = "Impuestos incluidos";
        public const string FR_CLI_NO_IMPUESTOS = "Sin impuestos";
        public const string FR_CLI_METODO_PRECIO = "¿Mostrar sin impuestos?";
        public const string FR_CLI_VER_PRECIO = "¿Mostrar precio?";
        public const string FR_CLI_REDUCCION = "Reducción (%)";
        public const string FR_CLI_NUEVO_GRUPO = "Nuevo grupo";
        public const string FR_CLI_ALIAS_DIRECCION = "Alias";
        public const string FR_CLI_PAIS = "Pays";
        public const string FR_CLI_SELECCIONAR_USUARIO = "Sélectionnez le client";
        public const string FR_CLI_PROVINCIA = "Province";
        public const string FR_CLI_DIRECCION = "Addresse";
        public const string FR_CLI_CIUDAD = "ville";
        public const string FR_CLI_CODIGO_POSTAL = "Code Postal";
        public const string FR_CLI_TELEFONO_MOVIL = "téléphone mobile";
        public const string FR_CLI_TELEFONO = "Téléphone";
        public const string FR_CLI_VAT = "numéro de TVA";
        public const string FR_CLI_DNI = "D.N.I./N.I.F./N.I.E.";
        public const string FR_CLI_OTROS = "Autre";
        public const string FR_CLI_CREAR_DIRECCION = "Nouvelle Adresse";
        public const string FR_CLI_VER_MAPA = "Ver en mapa";
        public const string FR_CLI_NUEVA_DIR = "Nouvelle Adresse";
        public const string FR_CLI_MAXIMO_CREDITO = "crédit maximum";
        public const string FR_CLI_CREDITO_DISPONIBLE = "Disponible";
        /// <summary>
        /// FR_CLI_MAXIMO_CREDITO and FR_CLI_CREDITO_CLIENTE share the text "crédit maximum".
        /// </summary>
        public const string FR_CLI_CREDITO_CLIENTE = "crédit maximum";
        public const string FR_CLI_CREAR_CREDITO = "Crédit";
        public const string FR_CLI_NUEVO_CREDITO = "attribuer crédit à client";
        public const string FR_CLI_CLIENTE = "Cliente";
        public const string FR_CLI_DATOS = "Datos";
        public const string FR_CLI_PEDIDOS = "Pedidos";
        public const string FR_CLI_VER = "Ver resumen";
        public const string FR_CLI_REPETIR_PEDIDO = "Repetir pedido";
        #endregion
    }
}
