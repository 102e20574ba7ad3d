/*
 * Holds the user-facing text of a setup wizard, an employee login screen and update messages as
 * compile-time string constants, with one copy per language. Each name joins a language prefix
 * (ES, EN, PT, FR, DN), a section part and a key suffix. Keys with INST carry the setup texts
 * (license entry, FTP and database details, store-folder search), keys with ACC carry the login
 * texts, and keys with UPD carry the update messages. Equal suffixes under different prefixes
 * carry counterpart texts in another language. The class has no methods, state or lookup logic, so
 * choosing a language and reading the matching constant is left to the code that references these
 * names.
 */
namespace ValvaVan.View.Translates {

    /// <summary>
    /// The class is static and holds only const fields, so it is never instantiated and every value
    /// is fixed at compile time. A const string is copied into each assembly that reads it, so an
    /// edited text reaches callers in other assemblies only after they are rebuilt. In exchange,
    /// any of these names can serve as a switch case label or an attribute argument. The
    /// parentheses around many values change nothing: ("SAVE") and "SAVE" give the same constant.
    /// </summary>
    public static class CInstalacionTranslates {

        /// <summary>
        /// This is the first text of the Spanish set. The two "\n\n" pairs split it into three
        /// paragraphs with an empty line between each, and they show that way only in a control
        /// that honours line breaks and wraps long lines. Letters such as á and ó are typed
        /// straight into the source, so the file must keep an encoding the compiler reads
        /// correctly, or these characters arrive garbled at run time. By content, the explanation
        /// behind the information icon that this text mentions is ES_INST_AYUDA_LICENCIA.
        /// </summary>
        public const string ES_INST_TEXTO_BIENVENIDA = ("Bienvenido a ValvaVan. Este asistente le guiará en el proceso de configuración de su licencia de software y en la conexión a su tienda online. \n\nAntes de continuar, asegúrese de disponer de todos los datos necesarios (datos de acceso ftp de su tienda online y número de licencia de ValvaVan).\n\nSi no sabe los datos que necesita haga clic en el icono de información.");

        /// <summary>
        /// The short labels in this block hold no line breaks and no format placeholders, so each
        /// can be assigned straight to a label or button without further processing.
        /// </summary>
        public const string ES_INST_LICENCIA = "Licencia";

        public const string ES_INST_INSTALAR_DESPUES = "Probar después";

        /// <summary>
        /// Button captions here are stored already in upper case, as in this one and in
        /// SIGUIENTE_PASO, PASO_ANTERIOR and CANCELAR. Nothing in the class converts case, so a
        /// caller that wants another casing must change it itself.
        /// </summary>
        public const string ES_INST_GUARDAR = "GUARDAR";

        /// <summary>
        /// The three demo captions share one pattern: the verb followed by the product word TPV,
        /// ERP or SUITE. A further demo button would take the same shape under a new suffix, added
        /// to every language prefix that should offer it.
        /// </summary>
        public const string ES_INST_DEMO = "Probar TPV";

        public const string ES_INST_DEMO_ERP = "Probar ERP";

        public const string ES_INST_DEMO_SUITE = "Probar SUITE";

        public const string ES_INST_SIGUIENTE_PASO = "SIGUIENTE PASO";

        /// <summary>
        /// This is the action caption for checking the entered license number. It is separate from
        /// ES_INST_LICENCIA, which names the license itself, so the field and the button can be
        /// relabelled independently.
        /// </summary>
        public const string ES_INST_VALIDAR_LICENCIA = "Validar licencia";

        /// <summary>
        /// This is the introductory line of the FTP form. By content, the four field labels that
        /// follow (server, user, password, port) and the four option labels after them make up that
        /// form.
        /// </summary>
        public const string ES_INST_TEXTO_DATOS_FTP = "Introduzca los datos de conexión al FTP de su tienda online";

        public const string ES_INST_SERVIDOR = "Servidor";

        public const string ES_INST_USUARIO = "Usuario";

        public const string ES_INST_CONTRASENA = "Contraseña";

        /// <summary>
        /// This holds only the label of the port field. No default port number lives in this class,
        /// although the help text in ES_INST_PELDAZA_AUTOMATICO tells the user that the usual port
        /// is 21.
        /// </summary>
        public const string ES_INST_PUERTO = "Puerto";

        /// <summary>
        /// The four option texts from here to ES_INST_CERTIFICADO_AUTOFIRMADO are phrased as
        /// settings the user switches on, which suits check boxes. Each is a separate constant, so
        /// any rule about which options may be combined is not kept in this class.
        /// </summary>
        public const string ES_INST_MODO_PASIVO = "Utilizar modo pasivo";

        public const string ES_INST_PROTOCOLO_SFTP = "Utilizar protocolo FTPS";

        public const string ES_INST_TLS_EXPLICITO = "Utilizar TLS (explícito)";

        public const string ES_INST_CERTIFICADO_AUTOFIRMADO = "Servidor con certificado autofirmado";

        /// <summary>
        /// These are navigation captions for the wizard: going one step back, cancelling, and
        /// further down VOLVER and REINTENTAR. Each is its own constant, so a step can show one
        /// without the others.
        /// </summary>
        public const string ES_INST_PASO_ANTERIOR = "PASO ANTERIOR";

        public const string ES_INST_CANCELAR = "CANCELAR";

        /// <summary>
        /// This message is for the case where no valid license has been entered. By content it says
        /// the program cannot continue without one, so it fits a blocking dialog rather than an
        /// inline hint.
        /// </summary>
        public const string ES_INST_ERROR_LICENCIA = "Para continuar con la ejecución del programa debe introducir una licencia válida de ValvaVan. Si no dispone de ella por favor contáctenos";

        public const string ES_INST_VOLVER = "VOLVER";

        /// <summary>
        /// This progress text shows while the store search runs. It already ends in three dots, so
        /// a caller that animates dots would be adding to the ones stored here.
        /// </summary>
        public const string ES_INST_BUSCANDO = "Buscando... por favor espere";

        /// <summary>
        /// This text shows when a store was found over FTP but its database connection failed. By
        /// content it introduces the five labels declared next: MySQL server, database, cookie key,
        /// web URL and table prefix. Those are the values the user is asked to correct before
        /// ES_INST_REINTENTAR tries again.
        /// </summary>
        public const string ES_INST_TEXTO_TIENDA_ENCONTRADA = ("Hemos encontrado una tienda online en su FTP, pero ha sido imposible conectar a la base de datos. Revise los siguientes datos y proporcione los correctos.");

        public const string ES_INST_SERVIDOR_MYSQL = "Servidor MYSQL";

        public const string ES_INST_BASE_DE_DATOS = "Base de datos";

        public const string ES_INST_COOKIE_KEY = "Cookie key";

        public const string ES_INST_URL_WEB = "Url de la web";

        /// <summary>
        /// Only the label for the table-name prefix lives here; no default prefix value is stored
        /// in this class.
        /// </summary>
        public const string ES_INST_PREFIJO_TABLAS = "Prefijo de tablas";

        public const string ES_INST_REINTENTAR = "REINTENTAR";

        /// <summary>
        /// This is a long help text in three titled sections: license number, FTP connection data
        /// and store path. Each title ends with a colon and "\n", and the sections are parted by
        /// "\n\n", so the 3 titles give 3 blocks with an empty line between them. In a regular
        /// string literal the \' escape produces a plain apostrophe, so '/www/' shows with single
        /// quotes. The square-bracketed part of the sample paths is literal text. The string
        /// contains no braces, so passing it through string.Format would return it unchanged.
        /// </summary>
        public const string ES_INST_AYUDA_LICENCIA = ("Número de licencia:\nCuando usted contrató su suscripción le llegó un email con esta información. Además si entra en el área de cliente de vendor-portal.example, podrá encontrar el número de licencia junto al producto contratado.\n\nDatos de conexión FTP:\nNecesitará el nombre de usuario y contraseña de su cuenta de FTP, el servidor FTP (normalmente será ftp.sudominio.com), puerto por el cual se conecta y saber si usa algún tipo de seguridad en la conexión, como FTPS o TLS. Si no dispone de esta información, hable con el administrador de su tienda o el administrador de su alojamiento web.\n\nRuta a la tienda online:\nLa tienda se aloja normalmente en la carpeta raíz de la parte visible del FTP, debe conocer la ruta completa. Aunque nuestro asistentente intentará detectar la ruta, es posible que tenga que buscarla de forma manual si dispone en su FTP de más de una tienda. Algunos ejemplos son \'/www/\', \'/public_html/\', \'/public_html/domains/[tudominio]/\', \'/httpdocs/[tudominio]/\', \'/httpdocs/\', etc... A esta ruta hay que añadir además otras carpetas donde pudiera estar alojada la tienda. Si necesitas ayuda en este paso solicita soporte al equipo de ValvaVan.");

        /// <summary>
        /// This help text explains automatic configuration from the FTP access data alone. After
        /// the opening paragraph and "\n\n", each of the five items (FTP server, user, password,
        /// store path and port) starts on its own line after a single "\n", so they read as a list
        /// without any list markup. The store-path item advises an FTP account rooted at the store
        /// folder, so that the path becomes "/". That value appears here only as advice.
        /// </summary>
        public const string ES_INST_PELDAZA_AUTOMATICO = ("ValvaVan puede configurar automáticamente casi todos los datos de conexión a su tienda online proporcionando tan sólo los datos de acceso FTP. Los datos necesarios para hacer la conexión son:\n\nServidor FTP: El nombre o dirección IP de tu servidor FTP. Suele ser el mismo de tu dominio pero sustituyendo www por ftp. Si usas una dirección IP, te recomendamos que no lo hagas, por que si tu servidor cambia de IP, perderás el acceso desde ValvaVan y tendrás que volver a configurar una nueva conexión. Usa siempre ftp.tudominio.com.\nUsuario FTP: El nombre de usuario de tu acceso a tu hosting o uno específico para conectar con ValvaVan.\nContraseña FTP: Contraseña creada para conectar con ValvaVan.\nRuta de la tienda: Es la dirección del sistema de archivos donde se aloja la tienda. ValvaVan intentará encontrar la tienda, pero es posible que tengas que corregir la carpeta de forma manual más adelante. Recomendación: Crea un acceso FTP que vaya directo a la carpeta en la que está la tienda, de esta manera, la ruta de esta carpeta será /.\nPuerto FTP: El puerto de conexión al servidor FTP. Salvo excepciones concretas suele ser el puerto 21.]/\', \'/httpdocs/[tudominio]/\', \'/httpdocs/\', etc... A esta ruta hay que añadir además otras carpetas donde pudiera estar alojada la tienda. Si necesitas ayuda en este paso solicita soporte al equipo de ValvaVan.");

        /// <summary>
        /// This prompt appears once a store has been located and asks the user to confirm it.
        /// ES_INST_SI_CONECTAR and ES_INST_NO_SELECCIONAR_OTRA hold the two answer captions.
        /// </summary>
        public const string ES_INST_PELDAZA_LOCALIZADA = "ValvaVan ha localizado con los datos proporcionados una tienda en su FTP, indique si es la tienda que quiere administrar  y se procederá con la creación de la conexión.";

        /// <summary>
        /// These are the field labels of the confirmation step: the name of the store that was
        /// found, and the name under which the new connection is saved.
        /// </summary>
        public const string ES_INST_NOMBRE_TIENDA = "Nombre de la tienda encontrada";

        public const string ES_INST_NOMBRE_CONEXION = "Nombre de la conexión";

        public const string ES_INST_SI_CONECTAR = "CONECTAR";

        public const string ES_INST_NO_SELECCIONAR_OTRA = "SELECCIONAR OTRA";

        /// <summary>
        /// This is the help text for the confirmation step. It says the connection name becomes a
        /// folder in the application directory that holds that store's configuration, and it asks
        /// for no special characters or spaces in that name. The class only shows this advice; any
        /// check on the entered name is not part of it.
        /// </summary>
        public const string ES_INST_PELDAZA_AYUDA_TIENDA_FINAL = ("ValvaVan con los datos proporcionados para conexión FTP, ha encontrado una tienda al acceder a la base de datos. Si es esta tienda la correcta solo hay que darle un nombre a la conexión que se creará y hacer clic en el botón \'SI - CONECTAR\'.\nPeldaza creará una carpeta en el directorio de la aplicación con el nombre proporcionado para la conexión, con el fin de alojar toda la configuración de esta tienda, como por ejemplo los parámetros de conexión, configuración de tickets, imágenes locales, etc...\nIMPORTNTE: No uses caracteres especiales en el nombre de la conexión e intenta que tampoco contenga espacios vacíos, así evitarás problemas.\n\nEn caso que la búsqueda de ValvaVan no haya encontrado la tienda correcta, tendrás que iniciar de nuevo la búsqueda indicando en el administrador de carpetas otra ubicación diferente para la tienda. Tambien tendrás que revisar los datos de conexión a la base de datos, por si ValvaVan estuviera conectando con una tienda incorrecta. Haz clic en el botón \'NO - BUSCAR OTRA\' y seguirá la búsqueda de forma automática");

        /// <summary>
        /// This text covers the case where the search found no store. It sends the user to the
        /// folder browser, the folder icon and the save button, whose caption is ES_INST_GUARDAR,
        /// to store the path before the connection process continues.
        /// </summary>
        public const string ES_INST_PELDAZA_HA_CONSEGUIDO_DETECTAR = ("ValvaVan no ha conseguido detectar ninguna tienda en este FTP, por favor use el administrador de carpetas para localizar la carpeta en la cual está alojada su tienda.\nHaga clic en el icono de la carpeta y una vez haya encontrado la tienda haga clic en el botón Guardar para guardar la Ruta a su tienda. Una vez hecho esto ValvaVan proseguirá con el proceso de conexión con su tienda online.");

        /// <summary>
        /// This instruction, the path label in ES_INST_RUTA_CONFIGURACION and the ES_INST_SUBIR
        /// caption are the short texts shown around the folder browser.
        /// </summary>
        public const string ES_INST_SELECCIONE_UBICACION = "Seleccione la ubicación correcta de su tienda online en el administrador de carpetas y haga clic en el botón Guardar.";

        public const string ES_INST_RUTA_CONFIGURACION = "Ruta configuración";

        public const string ES_INST_SUBIR = "SUBIR";

        /// <summary>
        /// This text is for a store folder that could not be located. It lists typical root paths,
        /// then the same roots with a store subfolder added, each group on its own line after "\n".
        /// ES_INST_PELDAZA_NO_LOCALIZADA_CARPETA holds the same characters, so an edit to one
        /// leaves the other as it was unless both are edited.
        /// </summary>
        public const string ES_INST_PELDAZA_NO_LOCALIZADA = ("ValvaVan no ha localizado correctamente la carpeta en la cual está alojada su tienda online. Para solucionar este problema puede navegar con el administrador de carpetas hasta localizar la carpeta en la cual está alojada su tienda online.\nRuta a la tienda online:\nEn la mayoría de los casos ValvaVan localizará correctamente la carpeta en la cual se aloja la tienda, ya que esta suele estar en la carpeta raíz de la parte visible del FTP. Pero en algunas ocasiones no sucede esto y la ruta es algo más compleja de localizar y se debe hacer de forma manual. Algunos ejemplos de rutas en las cuales puede estar la tienda  son:\n\'/www/\', \'/public_html/\', \'/public_html/domains/[tudominio]/\', \'/httpdocs/\', \'/httpdocs/[tudominio]/\', etc... \nA esta ruta hay que añadir además otras carpetas donde pudiera estar alojada la tienda. Por ejemplo: \n\'/www/tienda/\', \'/public_html/store/\', \'/httpdocs/[tudominio]/store/\', \'/public_html/domains/[tudominio]/tienda/\', \'/httpdocs/\', .\nSi necesita ayuda en este paso solicite soporte al equipo de ValvaVan o al administrador de su hosting.");

        /// <summary>
        /// This holds the same text as ES_INST_PELDAZA_NO_LOCALIZADA. Two distinct names let
        /// callers refer to the two situations separately while the wording stays equal.
        /// </summary>
        public const string ES_INST_PELDAZA_NO_LOCALIZADA_CARPETA = ("ValvaVan no ha localizado correctamente la carpeta en la cual está alojada su tienda online. Para solucionar este problema puede navegar con el administrador de carpetas hasta localizar la carpeta en la cual está alojada su tienda online.\nRuta a la tienda online:\nEn la mayoría de los casos ValvaVan localizará correctamente la carpeta en la cual se aloja la tienda, ya que esta suele estar en la carpeta raíz de la parte visible del FTP. Pero en algunas ocasiones no sucede esto y la ruta es algo más compleja de localizar y se debe hacer de forma manual. Algunos ejemplos de rutas en las cuales puede estar la tienda  son:\n\'/www/\', \'/public_html/\', \'/public_html/domains/[tudominio]/\', \'/httpdocs/\', \'/httpdocs/[tudominio]/\', etc... \nA esta ruta hay que añadir además otras carpetas donde pudiera estar alojada la tienda. Por ejemplo: \n\'/www/tienda/\', \'/public_html/store/\', \'/httpdocs/[tudominio]/store/\', \'/public_html/domains/[tudominio]/tienda/\', \'/httpdocs/\', .\nSi necesita ayuda en este paso solicite soporte al equipo de ValvaVan o al administrador de su hosting.");

        /// <summary>
        /// These two captions offer a choice between starting without a license and entering one.
        /// They pair with each other rather than with the demo captions above.
        /// </summary>
        public const string ES_INST_PROBAR_SIN_LICENCIA = "Probar sin licencia";

        public const string ES_INST_TENGO_LICENCIA = "Tengo una licencia";

        /// <summary>
        /// This begins the login texts. The prompt asks for the employee's own access data, which
        /// ES_ACC_USUARIO and ES_ACC_CONTRASENA then label. The parentheses around these values
        /// have no effect on the constants.
        /// </summary>
        public const string ES_ACC_DATOS_ACCESO = ("Por favor introduzca sus datos de empleado para acceder a la aplicación.");

        public const string ES_ACC_USUARIO = ("Usuario");

        public const string ES_ACC_CONTRASENA = ("Contraseña");

        public const string ES_ACC_SALIR = ("SALIR");

        public const string ES_ACC_ENTRAR = ("ENTRAR");

        /// <summary>
        /// This is the label for an e-mail field on the login side. It is separate from
        /// ES_ACC_USUARIO, so a screen can show either one or both.
        /// </summary>
        public const string ES_ACC_CORREO_ELECTRONICO = ("Correo electrónico");

        /// <summary>
        /// This error text names user and password together, so it does not tell the person which
        /// of the two was wrong.
        /// </summary>
        public const string ES_ACC_CREDENCIALES = ("El usuario o contraseña introducidos son incorrectos");

        /// <summary>
        /// This is the caption for keeping the login data between runs. The class stores only the
        /// caption, not any remembered values.
        /// </summary>
        public const string ES_ACC_GUARDAR_DATOS = ("Recordar datos de acceso");

        /// <summary>
        /// This is the message for a terminal locked after inactivity. Of the five prefixes only ES
        /// declares this key, so a language switch that maps every ACC key finds no EN, PT, FR or
        /// DN text for it in this class.
        /// </summary>
        public const string ES_ACC_BLOQUEADO = ("Terminal bloqueado por inactividad");

        /// <summary>
        /// This tunnel option label carries the INST section part but is declared after the login
        /// texts. The order in which const fields are declared has no effect, so its position ties
        /// it to neither block.
        /// </summary>
        public const string ES_INST_TUNEL_HTTP = ("Usar túnel HTTP");
        
        /// <summary>
        /// Update texts exist only under the ES prefix in this class. This one ends in a question
        /// to be answered yes or no, with "(Recomendado)" marking yes as the advised choice, so it
        /// fits a confirmation dialog where refusing puts the update off.
        /// </summary>
        public const string ES_UPD_ACTUALIZACION_ENCONTRADA = ("ValvaVan ha encontrado una actualización disponible, el proceso de actualización durará tan solo unos minutos ¿Desea actualizar ahora?(Recomendado)");

        /// <summary>
        /// Three failure texts split the update failures by stage. This one covers the search for
        /// updates, ES_UPD_ERROR_DESCARGAR_UPDATE covers the download, and
        /// ES_UPD_ACTUALIZACION_ERRONEA covers the process as a whole, adding advice to check the
        /// connection and retry hours later.
        /// </summary>
        public const string ES_UPD_ERROR_DESPLIEGUE = ("Se han encontrado problemas al buscar actualizaciones. Inténtelo de nuevo más tarde");

        public const string ES_UPD_ERROR_DESCARGAR_UPDATE = ("Se ha producido un error al descargar la última actualización.");

        /// <summary>
        /// This is the text for an update that must be installed. It asks no question, so by
        /// content it informs the user rather than offering a choice, unlike
        /// ES_UPD_ACTUALIZACION_ENCONTRADA.
        /// </summary>
        public const string ES_UPD_ACTUALIZACION_OBLIGATORIA_ENCONTRADA = ("Se ha encontrado una actualización de seguridad de obligada instalación. El proceso de actualización durará tan solo unos minutos");

        /// <summary>
        /// This success text tells the user the application will restart. The restart itself is not
        /// performed by anything in this class.
        /// </summary>
        public const string ES_UPD_ACTUALIZACION_CORRECTA = ("La actualización se ha realizado correctamente. La aplicación se reiniciará");

        public const string ES_UPD_ACTUALIZACION_ERRONEA = ("Ha sido imposible realizar el proceso de actualización. Compruebe su conexión a internet e inténtelo de nuevo pasadas unas horas. Si el problema persiste, por favor contacte con nosotros");

        /// <summary>
        /// This begins the English set, declared with the same key suffixes as the Spanish INST and
        /// ACC texts it covers. Its paragraph breaks are "\n\n" followed by a space, so the second
        /// and third paragraphs each begin with one leading space when shown.
        /// </summary>
        public const string EN_INST_TEXTO_BIENVENIDA = ("Welcome to ValvaVan. This assistant will guide you through the process of configuring your software license and connection to your online store. \n\n Before continue make sure you have all the required information (ftp login details and your license number ValvaVan store). \n\n If you do not know these data, you must click on the information icon.");

        public const string EN_INST_LICENCIA = ("License");

        public const string EN_INST_INSTALAR_DESPUES = ("Try out later");

        public const string EN_INST_GUARDAR = ("SAVE");

        /// <summary>
        /// The English demo captions keep the same product words TPV, ERP and SUITE as the Spanish
        /// set; only the verb is translated.
        /// </summary>
        public const string EN_INST_DEMO = ("Try out TPV");

        public const string EN_INST_DEMO_ERP = ("Try out ERP");

        public const string EN_INST_DEMO_SUITE = ("Try out SUITE");

        public const string EN_INST_SIGUIENTE_PASO = ("NEXT STEP");

        public const string EN_INST_VALIDAR_LICENCIA = ("Validate license");

        public const string EN_INST_TEXTO_DATOS_FTP = ("Enter your details of your FTP connection at your online shop");

        public const string EN_INST_SERVIDOR = ("Server");

        public const string EN_INST_USUARIO = ("User");

        public const string EN_INST_CONTRASENA = ("Password");

        public const string EN_INST_PUERTO = ("Port");

        public const string EN_INST_MODO_PASIVO = ("Use passive mode");

        public const string EN_INST_PROTOCOLO_SFTP = ("Use FTPS protocol");

        public const string EN_INST_TLS_EXPLICITO = ("Use TLS (explicit)");

        public const string EN_INST_CERTIFICADO_AUTOFIRMADO = ("Self-signed certificate Server");

        public const string EN_INST_PASO_ANTERIOR = ("PREVIOUS STEP");

        public const string EN_INST_CANCELAR = ("CANCEL");

        public const string EN_INST_ERROR_LICENCIA = ("To continue running this program execution, you must enter a valid license of ValvaVan. If you do not have one please contact");

        public const string EN_INST_VOLVER = ("BACK");

        public const string EN_INST_BUSCANDO = ("Searching. Please wait");

        public const string EN_INST_TEXTO_TIENDA_ENCONTRADA = ("We have found an online store in your FTP, however it has been impossible to connect to the database. Please Review the following information and provide the correct data.");

        public const string EN_INST_SERVIDOR_MYSQL = ("MYSQL Server");

        public const string EN_INST_BASE_DE_DATOS = ("Data bases");

        public const string EN_INST_COOKIE_KEY = ("Cookie key");

        public const string EN_INST_URL_WEB = ("Web Url");

        public const string EN_INST_PREFIJO_TABLAS = ("Table prefix");

        public const string EN_INST_REINTENTAR = ("RETRY");

        public const string EN_INST_AYUDA_LICENCIA = ("License number:\n When you hired your subscription, you got an email with this information. Also if you click in clients area at vendor-portal.example, you will find the license number for product you have contracted \n\n Ftp login details. \n You will need the username and password for your FTP account, FTP server (normally be ftp.yourdomain.com) port, which connects and know if some kind of safety precautions are used in the connection, such as FTPS or TLS. If you do not have this information, ask your store manager or your hosting administrator. \n\n Online store route. \n The store is normally housed in the root folder of the visible part of the FTP, you must know the full path. Although our assistant attempts will detect the route, Perhaps you will have to find manually if you have your FTP over a shop. Examples are \'/ www /\', \'/ public_html /\', \'/ public_html / domains / [yourdomain] /\', \'/ httpdocs / [yourdomain] /\', \'/ httpdocs /\', etc ... this route must also add other folders where the store could be hosted. If you need help with this step, plaese ask ValvaVan support team.");

        /// <summary>
        /// This English help text follows the layout of ES_INST_PELDAZA_AUTOMATICO: an opening
        /// paragraph, "\n\n", then one "\n"-separated line per FTP item. Both the \' escape and a
        /// bare ' produce an apostrophe in a regular string literal, so either form gives the same
        /// text.
        /// </summary>
        public const string EN_INST_PELDAZA_AUTOMATICO = ("ValvaVan can automatically configure most of the data connection to your online store providing only the FTP login details. The necessary data for conexion are: \n\n Server FTP: The name or IP address of your FTP server. The name is usually the same as your domain but you have to replace www instead off ftp. If you are using an IP address we recommend, not to do it if your server IP changes, you will lose access from ValvaVan and you will have to configure a new connection. Always use ftp.tudominio.com \n Username FTP.: The user name is the same access to your hosting. You can also use an specific one to connect to ValvaVan.\n Password FTP: Password created to connect with ValvaVan.\n Store route: is the address of the file system where the store is located. ValvaVan try to find the store, but you may need to correct folder manually later. Recommendation: Create an FTP access to go through to the folder where the store is, in this way, the path to this folder is / \n Port FTP.\'s Port connection to the FTP server. Unless specific exceptions is usually port 21.]/\', \'/httpdocs/[yourdomain]/\', \'/httpdocs/\', etc... In this route you also add other folders where the store could be hosted. If you need help with this step seeks ValvaVan support team.");

        public const string EN_INST_PELDAZA_LOCALIZADA = ("ValvaVan has located the data provided, a store in your FTP, specify if you want to manage the store and proceed with the creation of the connection.");

        public const string EN_INST_NOMBRE_TIENDA = ("Store name found");

        public const string EN_INST_NOMBRE_CONEXION = ("Connection Name");

        /// <summary>
        /// These English captions carry "YES - " and "NO - " prefixes that the Spanish ones lack,
        /// which makes them longer. "NO - PLEASE CHOOSE ANOTHER OPTION" has 33 characters against
        /// 16 for "SELECCIONAR OTRA", so a button sized for one language can clip the other.
        /// </summary>
        public const string EN_INST_SI_CONECTAR = ("YES - CONECT");

        public const string EN_INST_NO_SELECCIONAR_OTRA = ("NO - PLEASE CHOOSE ANOTHER OPTION");

        /// <summary>
        /// This English confirmation help quotes 'YES - CONECT' exactly as EN_INST_SI_CONECTAR
        /// stores it. If that caption changes, this quotation must change too for the two texts to
        /// keep matching.
        /// </summary>
        public const string EN_INST_PELDAZA_AYUDA_TIENDA_FINAL = ("ValvaVan with proportioning for FTP data connection, have found a store to access the database. If this store is the right one, you just have to give a name to the connection you created and click on the \'YES - CONECT\'.\n ValvaVan will create a folder in the application directory with the given name for the connection, in order to accommodate all settings in this store, such as connection parameters, configuration ticket local images, etc. ...\n IMPORTANT: Do not use special characters in the name of the connection and try to not contain gaps, and avoid problems.\n\n If after search ValvaVan has not found the right store, you will have to restart the searching specifying in the box administrator a different location for the store. We also have to review the data connection to the database, if ValvaVan was connecting with the wrong store. Click on the \'NO - OTHER SEARCH\' and will automatically search for it");

        public const string EN_INST_PELDAZA_HA_CONSEGUIDO_DETECTAR = ("ValvaVan has failed to detect any store in this FTP, please use the box administrator to locate the folder in which your store your hosted. \n Click the folder icon and once you have found the shop button to save the path to your store. Once done ValvaVan pursue the process of connecting to its online store.");

        public const string EN_INST_SELECCIONE_UBICACION = ("Select the correct location of your online store manager folders and click the Save button.");

        public const string EN_INST_RUTA_CONFIGURACION = ("route configuration");

        public const string EN_INST_SUBIR = ("UPLOAD");

        /// <summary>
        /// This English not-located text gives two groups of sample paths, each starting on its own
        /// line, followed by a closing sentence about support.
        /// </summary>
        public const string EN_INST_PELDAZA_NO_LOCALIZADA = ("ValvaVan has not located the folder in which your online store is hosted correctly. To solve this problem you can browse through folders administrator, to locate the folder in which your online store is hosted.\n online store route:\nIn most cases ValvaVan will locate the folder in which the store is housed correctly, usually is in the root folder of the visible part of the FTP. Sometimes this does not happen and the route is more complex to locate and should be done manually. There is some examples of routes which may be stored:\n\'/www/\', \'/public_html/\', \'/public_html/domains/[tudominio]/\', \'/httpdocs/\', \'/httpdocs/[tudominio]/\', etc... \nIn this route you also add other folders where it could be hosted Store. For example: \n\'/www/tienda/\', \'/public_html/store/\', \'/httpdocs/[tudominio]/store/\', \'/public_html/domains/[tudominio]/tienda/\', \'/httpdocs/\', .\nIf you need help with this step ask ValvaVan support team or your hosting manager.");

        /// <summary>
        /// This shares its body text with EN_INST_PELDAZA_NO_LOCALIZADA but ends in a different
        /// closing sentence, so edits to the shared body must be made in both constants.
        /// </summary>
        public const string EN_INST_PELDAZA_NO_LOCALIZADA_CARPETA = ("ValvaVan has not located the folder in which your online store is hosted correctly. To solve this problem you can browse through folders administrator, to locate the folder in which your online store is hosted.\n online store route:\nIn most cases ValvaVan will locate the folder in which the store is housed correctly, usually is in the root folder of the visible part of the FTP. Sometimes this does not happen and the route is more complex to locate and should be done manually. There is some examples of routes which may be stored:\n\'/www/\', \'/public_html/\', \'/public_html/domains/[tudominio]/\', \'/httpdocs/\', \'/httpdocs/[tudominio]/\', etc... \nIn this route you also add other folders where it could be hosted Store. For example: \n\'/www/tienda/\', \'/public_html/store/\', \'/httpdocs/[tudominio]/store/\', \'/public_html/domains/[tudominio]/tienda/\', \'/httpdocs/\', .\nSi necesita ayuda en este paso solicite soporte al equipo de ValvaVan o al administrador de su hosting.");

        public const string EN_INST_PROBAR_SIN_LICENCIA = ("Try out without license");

        public const string EN_INST_TENGO_LICENCIA = ("I have a license");

        /// <summary>
        /// The English login texts mirror the ES_ACC keys. EN_ACC_SALIR and EN_ACC_ENTRAR are upper
        /// case like their Spanish counterparts, which matches the other button captions.
        /// </summary>
        public const string EN_ACC_DATOS_ACCESO = ("Please enter your employer data to access the application.");

        public const string EN_ACC_USUARIO = ("User");

        public const string EN_ACC_CONTRASENA = ("Password");

        public const string EN_ACC_SALIR = ("EXIT");

        public const string EN_ACC_ENTRAR = ("ENTER");

        public const string EN_ACC_CORREO_ELECTRONICO = ("Mail");

        public const string EN_ACC_CREDENCIALES = ("Wrong user or password");

        public const string EN_ACC_GUARDAR_DATOS = ("Remember login details");

        /// <summary>
        /// This is declared at the end of the English group, after the login keys, as in the
        /// Spanish group. Order among const fields carries no meaning.
        /// </summary>
        public const string EN_INST_TUNEL_HTTP = ("Use HTTP tunnel");

        /// <summary>
        /// This begins the Portuguese set. Its welcome text uses the same "\n\n" paragraph layout
        /// as the Spanish one, without the leading spaces found in the English version.
        /// </summary>
        public const string PT_INST_TEXTO_BIENVENIDA = ("Bem-vindo ao ValvaVan. Este assistente guila-lo através do processo de configuração de sua licença de software e conexão com sua loja online. \n\nAntes de prosseguir, verifique se você tem todos os dados necessários (acesso ftp dados de sua loja on-line e número de licença de ValvaVan).\n\nSe você não sabe que os dados que você precisa clicar sobre o ícone de informação.");

        public const string PT_INST_LICENCIA = ("Licença");

        public const string PT_INST_INSTALAR_DESPUES = ("Testar depois");

        public const string PT_INST_GUARDAR = ("SALVAR");

        public const string PT_INST_DEMO = ("Testar TPV");

        public const string PT_INST_DEMO_ERP = ("Testar ERP");

        public const string PT_INST_DEMO_SUITE = ("Testar SUITE");

        public const string PT_INST_SIGUIENTE_PASO = ("PRÓXIMO PASSO");

        public const string PT_INST_VALIDAR_LICENCIA = ("Validar licença");

        public const string PT_INST_TEXTO_DATOS_FTP = ("Digite os detalhes de sua conexão de FTP para sua loja on-line");

        public const string PT_INST_SERVIDOR = ("Servidor");

        public const string PT_INST_USUARIO = ("Usuário");

        public const string PT_INST_CONTRASENA = ("Senha");

        public const string PT_INST_PUERTO = ("Porto");

        public const string PT_INST_MODO_PASIVO = ("Use o modo passivo");

        public const string PT_INST_PROTOCOLO_SFTP = ("Use o protocolo FTPS");

        public const string PT_INST_TLS_EXPLICITO = ("Use TLS (explícito)");

        public const string PT_INST_CERTIFICADO_AUTOFIRMADO = ("Server com certificado auto-assinado");

        public const string PT_INST_PASO_ANTERIOR = ("PASSO ANTERIOR");

        public const string PT_INST_CANCELAR = ("CANCELAR");

        public const string PT_INST_ERROR_LICENCIA = ("Para continuar a execução do programa deve digitar uma licença válida de ValvaVan. Se você não tiver um contato por favor entre em contato con nos");

        public const string PT_INST_VOLVER = ("VOLTAR");

        public const string PT_INST_BUSCANDO = ("Procurando ... por favor aguarde");

        public const string PT_INST_TEXTO_TIENDA_ENCONTRADA = ("Encontramos uma loja online em seu FTP, mas tem sido impossível se conectar ao banco de dados. Revise as seguintes informações e fornecer o correto.");

        public const string PT_INST_SERVIDOR_MYSQL = ("Servidor MYSQL");

        public const string PT_INST_BASE_DE_DATOS = ("Banco de dados");

        public const string PT_INST_COOKIE_KEY = ("Cookie key");

        public const string PT_INST_URL_WEB = ("Url da web");

        public const string PT_INST_PREFIJO_TABLAS = ("Prefixo das tabelas");

        public const string PT_INST_REINTENTAR = ("REPET");

        /// <summary>
        /// This Portuguese help text keeps the three titled sections of ES_INST_AYUDA_LICENCIA.
        /// Titles end with ":\n" and sections are separated by "\n\n", as in the Spanish text.
        /// </summary>
        public const string PT_INST_AYUDA_LICENCIA = ("Número da licença:\nQuando você contratou o serviço que você tem um e-mail com essas informações. Além disso, se ele entra na área do cliente vendor-portal.example, você pode encontrar o número de licença do produto contratado.\n\nConexão de dados FTP:\nVocê vai precisar do nome de usuário e senha de sua conta FTP, porta do servidor FTP (geralmente ser ftp.sudominio.com) que conecta e se algum tipo de precauções de segurança utilizados na conexão, como o FTPS ou TLS. Se você não tiver essas informações, pergunte ao seu gerente de loja ou o administrador da sua hospedagem.\n\nCaminhando para a loja on-line:\nA loja é normalmente alojado na pasta raiz da parte visível do FTP, você deve saber o caminho completo. Embora a nossa tentativa asistentente para detectar a rota, você pode ter que procurar manualmente se FTP fornece em mais de uma loja. Exemplos são \'/ www /\', \'/ public_html /\', \'/ public_html / domains / [Domínio] /\', \'/ httpdocs / [Domínio] /\', \'/ httpdocs /\', etc ... esta rota também deve adicionar outras pastas que podem ser hospedados Store. Se precisar de ajuda com este passo pede ValvaVan equipe de apoio.");

        public const string PT_INST_PELDAZA_AUTOMATICO = ("ValvaVan pode configurar automaticamente a maioria da conexão de dados de sua loja on-line fornecendo apenas dados de acesso FTP. Os dados necessários para fazer a conexão são: \n \nservidor FTP: O nome ou o endereço IP do seu servidor FTP. Normalmente o mesmo, mas substituindo o www domínio via ftp. Se você estiver usando um endereço IP, recomendamos que você não fizer isso, porque se as alterações de IP do servidor, você perderá o acesso a partir de ValvaVan e você terá que configurar uma nova conexão. Sempre use ftp.tudominio.com \nUsername FTP. O nome de usuário o acesso à sua hospedagem ou um específico para se conectar com ValvaVan.\nSenha FTP: Senha criada para conectar com ValvaVan.\nAndar a pé da loja: é o endereço do sistema de arquivos onde a loja está localizada. ValvaVan tentar encontrar a loja, mas você pode precisar para corrigir pasta manualmente mais tarde. Recomendação: Criar um acesso FTP para ir diretamente para a pasta onde a loja é, desta forma, o caminho para essa pasta é / \nPuerto FTP 's ligação Porto para o servidor de FTP.. Salvo excepções específicas geralmente é a porta 21.] / \',\' / Httpdocs / [Domínio] / \',\'/ httpdocs / \', etc ... esta rota também deve adicionar outras pastas onde poderia ser hospedados Store. Se precisar de ajuda com este passo pede ValvaVan equipe de apoio.");

        public const string PT_INST_PELDAZA_LOCALIZADA = ("ValvaVan localizou os dados fornecidos uma loja em seu FTP, especifique se você deseja gerenciar a loja e prosseguir com a criação da conexão.");

        public const string PT_INST_NOMBRE_TIENDA = ("Nome loja encontrados");

        public const string PT_INST_NOMBRE_CONEXION = ("Nome da conexão");

        /// <summary>
        /// In the Portuguese group the trial and license captions are declared before the connect
        /// captions, the reverse of the Spanish order. Constants are read by name, so this order
        /// has no effect at run time.
        /// </summary>
        public const string PT_INST_PROBAR_SIN_LICENCIA = ("Testar sem licença");

        public const string PT_INST_TENGO_LICENCIA = ("tenho uma licença");

        /// <summary>
        /// PT_INST_PELDAZA_AYUDA_TIENDA_FINAL quotes this connect caption inside its own text, so
        /// changing the caption here calls for a matching change there.
        /// </summary>
        public const string PT_INST_SI_CONECTAR = ("SI - CONNECT");

        public const string PT_INST_NO_SELECCIONAR_OTRA = ("NO - SELECCIONAR OUTROS");

        public const string PT_INST_PELDAZA_AYUDA_TIENDA_FINAL = ("ValvaVan com dosagem para conexão de dados de FTP, você encontrou uma loja para acessar o banco de dados. Se esta loja é o correto deve dar um nome para a conexão que você criou e clique no botão \'. SI - CONNECT\' \nValvaVan criar uma pasta no diretório do aplicativo com o nome dado para a conexão, A fim de acomodar todas as configurações desta loja, tais como parâmetros de conexão, Bilhete configuração imagens locais, etc ... \nimportant: Não utilize caracteres especiais no nome da conexão e tentar não conter espaços em branco e evitar problemas. \n caso \nNo busca ValvaVan não encontrou a loja certa, você tem que reiniciar a pesquisa, especificando o administrador caixa de um local diferente para a loja. Nós também temos que rever a conexão de dados com o banco de dados, se ValvaVan estava se conectando com a loja errada. Clique no botão \'NÃO - SELECCIONAR OUTROS\' e irá procurar automaticamente");

        public const string PT_INST_PELDAZA_HA_CONSEGUIDO_DETECTAR = ("ValvaVan não conseguiu detectar qualquer loja neste FTP, utilize o administrador do caixa para localizar a pasta em que sua loja está hospedado. \nPor favor, clique no ícone da pasta e depois de ter encontrado a loja clique no salve botão para guardar o caminho para a sua loja. Uma vez feito ValvaVan prosseguir o processo de se conectar a sua loja online.");

        public const string PT_INST_SELECCIONE_UBICACION = ("Selecione o local correto de sua loja online na pasta de administrador e clique no botão Salvar.");

        public const string PT_INST_RUTA_CONFIGURACION = ("configuração da rota");

        public const string PT_INST_SUBIR = ("CARREGAR");

        /// <summary>
        /// PT_INST_PELDAZA_NO_LOCALIZADA_CARPETA holds the same characters as this text, so the two
        /// must be edited together if they are to stay equal.
        /// </summary>
        public const string PT_INST_PELDAZA_NO_LOCALIZADA = ("ValvaVan não corretamente localizado na pasta em que sua loja online está hospedado. Para resolver esse problema, você pode navegar pelas pastas de administrador para localizar a pasta na qual a sua loja online está hospedado \nRuta para a loja online. \nin maioria dos casos ValvaVan localizar corretamente a pasta na qual a loja está alojado como isso geralmente é a pasta raiz da parte visível do FTP. Mas às vezes isso não acontece eo caminho é mais complexo para localizar e deve ser feito manualmente. Exemplos de rotas que podem ser a loja são: \n \'/ www /\', \'/ public_html /\', \'/ public_html / domains / [Domínio] /\', \'/ httpdocs /\', \'/ httpdocs / [ yourdomain] / \', etc ... \nA esta rota também deve adicionar outras pastas onde poderia ser hospedados Store. Por exemplo: \n \'/ www / loja /\', \'/ public_html / loja /\', \'/ httpdocs / [Domínio] / store /\', \'/ public_html / domains / [Domínio] / shop /\', \'/ httpdocs / \'. \n Se você precisar de ajuda com este passo pedir ValvaVan equipe de suporte ou o gerente da sua hospedagem.");

        public const string PT_INST_PELDAZA_NO_LOCALIZADA_CARPETA = ("ValvaVan não corretamente localizado na pasta em que sua loja online está hospedado. Para resolver esse problema, você pode navegar pelas pastas de administrador para localizar a pasta na qual a sua loja online está hospedado \nRuta para a loja online. \nin maioria dos casos ValvaVan localizar corretamente a pasta na qual a loja está alojado como isso geralmente é a pasta raiz da parte visível do FTP. Mas às vezes isso não acontece eo caminho é mais complexo para localizar e deve ser feito manualmente. Exemplos de rotas que podem ser a loja são: \n \'/ www /\', \'/ public_html /\', \'/ public_html / domains / [Domínio] /\', \'/ httpdocs /\', \'/ httpdocs / [ yourdomain] / \', etc ... \nA esta rota também deve adicionar outras pastas onde poderia ser hospedados Store. Por exemplo: \n \'/ www / loja /\', \'/ public_html / loja /\', \'/ httpdocs / [Domínio] / store /\', \'/ public_html / domains / [Domínio] / shop /\', \'/ httpdocs / \'. \n Se você precisar de ajuda com este passo pedir ValvaVan equipe de suporte ou o gerente da sua hospedagem.");

        public const string PT_ACC_DATOS_ACCESO = ("Digite os seus dados usados \u200B\u200Bpara acessar o aplicativo.");

        public const string PT_ACC_USUARIO = ("Usuário");

        public const string PT_ACC_CONTRASENA = ("Senha");

        public const string PT_ACC_SALIR = ("SAIR");

        public const string PT_ACC_ENTRAR = ("ENTRAR");

        public const string PT_ACC_CORREO_ELECTRONICO = ("Correio electrónico");

        public const string PT_ACC_CREDENCIALES = ("Usuário ou senha incorreta.");

        public const string PT_ACC_GUARDAR_DATOS = ("Lembrar detalhes de login");

        public const string PT_INST_TUNEL_HTTP = ("Utilizar túnel http.");

        /// <summary>
        /// This begins the French set. Apostrophes here are mostly written as \' escapes. In a
        /// regular C# string literal, \' and a bare ' give the same character, so either form can
        /// be used when editing.
        /// </summary>
        public const string FR_INST_TEXTO_BIENVENIDA = ("Bienvenue à ValvaVan. Ce programme vous guidera dans le processus de configuration de votre licence de logiciel et à la connexion de votre boutique online. \n\nAvant de commencer, assurez-vous que vous avez toutes les informations nécessaires (les données d\'accès ftp de votre boutique online et le numéro de licence ValvaVan). \n\nSi vous ne savez pas les codes dont vous avez besoin cliquez sur l\'icône d\'information.");

        public const string FR_INST_LICENCIA = "Licence";

        public const string FR_INST_INSTALAR_DESPUES = "Tester plus tard";

        public const string FR_INST_GUARDAR = "ENREGISTRER";

        public const string FR_INST_DEMO = "Tester TPV";

        public const string FR_INST_DEMO_ERP = "Tester ERP";

        public const string FR_INST_DEMO_SUITE = "Tester SUITE";

        public const string FR_INST_SIGUIENTE_PASO = "ÉTAPE SUIVANTE";

        public const string FR_INST_VALIDAR_LICENCIA = "Valider la licence";

        public const string FR_INST_TEXTO_DATOS_FTP = "Entrez les données de connexión FTP de votre boutique online";

        public const string FR_INST_SERVIDOR = "Serveur";

        public const string FR_INST_USUARIO = "Utilisateur";

        public const string FR_INST_CONTRASENA = "Mot de passe";

        public const string FR_INST_PUERTO = "Port";

        public const string FR_INST_MODO_PASIVO = "Utiliser mode passif";

        public const string FR_INST_PROTOCOLO_SFTP = "Utiliser protocole SFTP";

        public const string FR_INST_TLS_EXPLICITO = "Utiliser TLS (explicite)";

        public const string FR_INST_CERTIFICADO_AUTOFIRMADO = "Serveur avec certificat auto-signé";

        public const string FR_INST_PASO_ANTERIOR = "ÉTAPE PRÉCÉDENTE";

        public const string FR_INST_CANCELAR = "ANNULER";

        public const string FR_INST_ERROR_LICENCIA = "Pour continuer l\'installation du logiciel vous devez introduire une licence valide de ValvaVan. Si vous ne disposez pas de l\'autorisation requise merci de bien vouloir nous contacter";

        public const string FR_INST_VOLVER = "RETOUR";

        /// <summary>
        /// The French progress text ends in a single ellipsis character rather than three dots, so
        /// it counts as one character when the length is measured.
        /// </summary>
        public const string FR_INST_BUSCANDO = "Recherche en cours… merci de bien vouloir patienter.";

        public const string FR_INST_TEXTO_TIENDA_ENCONTRADA = "Nous avons trouvé une boutique online dans votre FTP, mais il a été impossible de se connecter à la base de données. Vérifiez les données suivantes et procédez aux actions correctives";

        public const string FR_INST_SERVIDOR_MYSQL = "Serveur MYSQL";

        public const string FR_INST_BASE_DE_DATOS = "Base de données";

        public const string FR_INST_COOKIE_KEY = "Cookie Key";

        public const string FR_INST_URL_WEB = "Url de la web";

        public const string FR_INST_PREFIJO_TABLAS = "Préfixe de table";

        public const string FR_INST_REINTENTAR = "RÉESSAYER";

        /// <summary>
        /// This French help text follows the three-section layout of ES_INST_AYUDA_LICENCIA. The
        /// sample paths sit in typographic double quotes typed straight into the source, so, like
        /// the accented letters, they depend on the file encoding being read correctly. A plain "
        /// in their place would end the literal unless escaped as \".
        /// </summary>
        public const string FR_INST_AYUDA_LICENCIA = ("Numéro de licence:\nAprès confirmation de votre suscription vous recevrez un email avec cette information. En plus si vous allez dans l\'espace client de vendor-portal.example, vous pourrez trouver le numéro de licence avec la suscription du produit.\n\nLes données d\'accès FTP:\nVous aurez besoin du nom d\'utilisateur et du mot de passe de votre compte FTP, d\'un serveur FTP( qui sera normalement ftp.sudominio.com),d\'un port dans lequel il doit être connecté et à savoir s\'il ya une sécurité dans la connexion, comme SFTP ou TLS. Si vous ne disposez pas de cette information, veuillez contacter l\'administrateur de votre boutique ou l\'administrateur de votre hébergement web.\n\nChemin d\'accés de la boutique online:\nLa boutique s\'héberge normalement dans le dossier racine de la partie visible du FTP, vous devez connaître le chemin d\'accès complet. Bien que le logiciel essayera de détecter le chemin d\'accès, il est possible que vous deviez le rechercher manuellement si vous disposez de plusieurs boutique dans votre FTP. Quelques exemples:  “/www/”, “/public_html/”, “/public_html/domains/[tudominio]/”, “/httpdocs/[tudominio]/”, “/httpdocs/”, etc. ... Sur ce chemin d\'accès il faut ajouter également d\'autres fichiers dont la boutique pourrait être hébergée. Si vous avez besoin d\'aide dans cette étape demandez conseil à l\'équipe de ValvaVan.");

        /// <summary>
        /// This French help text uses the list layout of the Spanish version: one "\n"-separated
        /// line per FTP item after the opening paragraph.
        /// </summary>
        public const string FR_INST_PELDAZA_AUTOMATICO = ("ValvaVan peut automatiquement configurer presque toutes les données de connexion à sa boutique online en fournissant seulement les données d\'accès FTP. Les données dont vous avez besoin pour faire la connexion sont:\n\nServeur FTP: Le nom ou l\'adresse IP de votre serveur FTP. Étant généralement le même nom de domaine mais en remplaçant www par ftp. Nous vous conseillons de ne pas utiliser une autre adresse IP, car si votre serveur change d\'IP, vous perdrez l\'accès depuis ValvaVan et vous devrez reconfigurer une nouvelle connexion. Toujours utilisez ftp.votredomaine.com.\nUtilisateur FTP: Le nom d\'utilisateur de votre accès à votre hébergement web ou un nom spécifique pour se connecter avec ValvaVan.\nMot de passe FTP: Créer un mot de passe pour se connecter avec ValvaVan.\nChemin d\'accès de la boutique: C\'est l\'adresse du système de fichiers dont la boutique est hébergée. ValvaVan essayera de trouver la boutique, mais il est possible que vous deviez corriger plus tard le fichier manuellement. Conseil: Créez un accès FTP qui va directement au fichier dans lequel se trouve la boutique, ainsi sera le chemin d\'accès de ce fichier /.\nPort FTP: Le port de connexion au serveur FTP. Sous réserve de certaines exceptions, d\'une manière générale, doit être utilisé le port 21.]/”, “/httpdocs/[votredomaine]/”, “/httpdocs/”, etc. ...  Sur ce chemin d\'accès il faut ajouter également d\'autres fichiers dont la boutique pourrait être hébergée. Si vous avez besoin d\'aide dans cette étape demandez conseil à l\'équipe de ValvaVan.");

        public const string FR_INST_PELDAZA_LOCALIZADA = ("ValvaVan a localisé avec les données fournies une boutique sur votre FTP, indiquez si c\'est la boutique que vous voulez administrer et il procèdera à la création de la connexion.");

        public const string FR_INST_NOMBRE_TIENDA = ("Nom de la boutique trouvée");

        public const string FR_INST_NOMBRE_CONEXION = ("Nom de la connexion");

        public const string FR_INST_SI_CONECTAR = ("OUI - SE CONNECTER");

        public const string FR_INST_NO_SELECCIONAR_OTRA = ("NON - SÉLECTIONNER UNE AUTRE");

        /// <summary>
        /// This French confirmation help quotes 'OUI - SE CONNECTER', which matches
        /// FR_INST_SI_CONECTAR. Renaming that caption therefore calls for editing this text as
        /// well.
        /// </summary>
        public const string FR_INST_PELDAZA_AYUDA_TIENDA_FINAL = ("ValvaVan avec les données fournies pour la connexion FTP a trouvé une boutique en accédant à la base des données. Si cette boutique est la correcte il faut seulement donner un nom à la connexion et cliquer sur la touche \'OUI - SE CONNECTER\'.\nValvaVan créera un fichier dans le répertoire du logiciel avec le nom fourni pour la connexion, afin d\'héberger toute la configuration de cette boutique, comme par exemple les paramètres de connexion, la configuration des tickets, l\'affichage des images, etc. ...\nIMPORTANT: Ne pas utilisez les caractères spéciaux dans le nom de la connexion et essayez aussi d\'écrire sans laisser d\'espace, cela permet d\'éviter les problèmes.\n\nDans le cas où ValvaVan ne trouve pas la boutique correcte, vous devrez relancer la recherche en indiquant dans le gestionnaire de fichiers une autre localisation différente pour la boutique. Aussi vous devrez analyser les codes d\'accès à la base des données, afin de savoir si ValvaVan s\'est connecté avec une boutique incorrecte. Cliquez sur la touche \'NON - CHERCHER UNE AUTRE\' et il continuera la recherche de manière automatique.");

        public const string FR_INST_PELDAZA_HA_CONSEGUIDO_DETECTAR = ("ValvaVan n\'as pas réussi à détecter une boutique sur ce FTP, veuillez bien vouloir utiliser le gestionnaire de fichiers pour localiser le dossier dans lequel se trouve hébergée la boutique.\nCliquez sur l\'icône du fichier et une fois que vous avez trouvé la boutique, cliquez sur la touche enregistrer pour sauvegarder le chemin d\'accès de votre boutique. Une fois que vous aurez fait cela ValvaVan poursuivra avec le processus de connexion avec votre boutique online.");

        public const string FR_INST_SELECCIONE_UBICACION = "Sélectionnez l\'emplacement correcte de votre boutique online dans le gestionnaire de fichiers et cliquez sur la touche enregistrer.";

        public const string FR_INST_RUTA_CONFIGURACION = "Configuration du chemin d\'accès";

        public const string FR_INST_SUBIR = "TÉLÉCHARGER";

        /// <summary>
        /// FR_INST_PELDAZA_NO_LOCALIZADA and its _CARPETA pair share most of their wording but
        /// differ in a few words and in the sample domain shown in the paths. They are separate
        /// texts, not interchangeable copies.
        /// </summary>
        public const string FR_INST_PELDAZA_NO_LOCALIZADA = ("ValvaVan n\'a pas réussi à localiser correctement le fichier dans lequel votre boutique online est hébergée. Pour résoudre ce problème, vous pouvez consulter le gestionnaire de fichiers afin de localiser le fichier dans lequel  votre boutique online est hébergée.\nChemin d\'accès à la boutique online:\nGénéralement ValvaVan pourra localiser correctement le fichier dans lequel la boutique est hébergée, en sachant qu\'il se trouve dans le fichier racine de la partie visible de FTP. Dans certains cas, le chemin d\'accès peut être parfois plus complexe de localiser et doit être fait manuellement. Quelques exemples de chemins d\'accès dans lesquelles vous trouverez la boutique:\n“/www/”, “/public_html/”, “/public_html/domains/[votredomaine]/”, “/httpdocs/”, “/httpdocs/[votredomaine]/”, etc. ... \nSur ce chemin d\'accès il faut ajouter également d\'autres fichiers dont la boutique pourrait être hébergée.                                              Par exemple:\n“/www/boutique/”, “/public_html/store/”, “/httpdocs/[votredomaine]/store/”, “/public_html/domains/[votredomaine]/boutique/”, “/httpdocs/”, .\nSi vous avez besoin d\'aide dans cette étape demandez conseil à l\'équipe de ValvaVan ou un administrateur d\'hébergement web.");

        public const string FR_INST_PELDAZA_NO_LOCALIZADA_CARPETA = ("ValvaVan n\'a pas réussi à localiser correctement le fichier dans lequel votre boutique online est hébergé. Pour résoudre ce problème, vous pouvez consulter le gestionnaire de fichiers afin de localiser le fichier dans lequel  votre boutique online est hébergé.\nChemin d\'accès à la boutique online:\nGénéralement ValvaVan pourra localiser correctement le fichier dans lequel la boutique est hébergé, en sachant qu\'il se trouve dans le fichier racine de la partie visible de FTP. Dans certains cas, le chemin d\'accès peut être parfois plus complexe de localiser et doit être fait manuellement. Quelques exemples de chemins d\'accès dans lesquelles vous trouverez la boutique:\n“/www/”, “/public_html/”, “/public_html/domains/[tudominio]/”, “/httpdocs/”, “/httpdocs/[tudominio]/”, etc. ... \nSur ce chemin d\'accès il faut ajouter également d\'autres fichiers dont la boutique pourrait être hébergée.                                              Par exemple:\n“/www/boutique/”, “/public_html/store/”, “/httpdocs/[tudominio]/store/”, “/public_html/domains/[tudominio]/boutique/”, “/httpdocs/”, .\nSi vous avez besoin d\'aide dans cette étape demandez conseil à l\'équipe de ValvaVan ou un administrateur d\'hébergement web.");

        /// <summary>
        /// This begins the French login texts. "s'il" uses a bare apostrophe and "l\'application"
        /// an escaped one, and both give the same character at run time.
        /// </summary>
        public const string FR_ACC_DATOS_ACCESO = ("Veuillez s'il vous plait entrer vos coordonnées professionnelles pour accéder à l\'application.");

        public const string FR_ACC_USUARIO = ("Utilisateur");

        public const string FR_ACC_CONTRASENA = ("Mot de passe");

        public const string FR_ACC_SALIR = ("SORTIR");

        public const string FR_ACC_ENTRAR = ("ENTRER");

        public const string FR_ACC_CORREO_ELECTRONICO = ("Courrier électronique");

        public const string FR_ACC_CREDENCIALES = ("identification ou mot de passe incorrect");

        public const string FR_ACC_GUARDAR_DATOS = ("se souvenir des détails de connexion");

        /// <summary>
        /// The French trial and license captions follow the login block instead of preceding it as
        /// in the Spanish group. Declaration order carries no meaning for const fields.
        /// </summary>
        public const string FR_INST_PROBAR_SIN_LICENCIA = "Tester sans licence";

        public const string FR_INST_TENGO_LICENCIA = "Je ai une licence";

        public const string FR_INST_TUNEL_HTTP = ("Utiliser HTTP tunnel");

        /// <summary>
        /// This begins the DN set. Like every other value in the class, its strings are returned
        /// exactly as written, because the class applies no conversion to any text under any
        /// prefix.
        /// </summary>
        public const string DN_INST_TEXTO_BIENVENIDA = ("Velkommen ValvaVan. Denne vejledning =vil guide dig gennem installationen of konfigureringen af din software =licens og forbinde dig til dit Prestashop websdite. \n\n F=C3=B8r du =forts=C3=A6tter b=C3=B8r du kontrollerer at du har f=C3=B8lgende =informationer (ftp login detajler og din licens til din ValvaVan =store). \n\n Hvis du ikke kender disse data, s=C3=A5 klik venligst =p=C3=A5 imformastions ikonet.");

        public const string DN_INST_LICENCIA = ("Licens");

        public const string DN_INST_INSTALAR_DESPUES = ("INSTALLER EFTER");

        public const string DN_INST_GUARDAR = ("GEM");

        public const string DN_INST_DEMO = ("DEMOSTRATION");

        public const string DN_INST_DEMO_ERP = ("ERP DEMOSTRATION");

        public const string DN_INST_SIGUIENTE_PASO = ("N=C3=86STE");

        public const string DN_INST_TEXTO_DATOS_FTP = ("INDTAST dine FTP konto oplysninger til din =online webshop");

        public const string DN_INST_SERVIDOR = ("Server");

        public const string DN_INST_USUARIO = ("Brugernavn");

        public const string DN_INST_CONTRASENA = ("Password");

        public const string DN_INST_PUERTO = ("Port");

        public const string DN_INST_MODO_PASIVO = ("Benyt passive mode");

        public const string DN_INST_PROTOCOLO_SFTP = ("Brug FTPS protocol");

        public const string DN_INST_TLS_EXPLICITO = ("Brug TLS (explicit)");

        public const string DN_INST_CERTIFICADO_AUTOFIRMADO = ("Self-signed certificate Server");

        public const string DN_INST_PASO_ANTERIOR = ("FORRIGE");

        public const string DN_INST_CANCELAR = ("ANNULLER");

        public const string DN_INST_ERROR_LICENCIA = ("For at forts=C3=A6tte installationen skal du =indtaste et gyldigt licens nummer til ValvaVan. Har du ikke en =gyldig licens, kontakt venligst");

        public const string DN_INST_VOLVER = ("TILBAGE");

        public const string DN_INST_BUSCANDO = ("S=C3=B8ger. Vent Venligst");

        public const string DN_INST_TEXTO_TIENDA_ENCONTRADA = ("Vi har fundet en online webshop =p=C3=A5 din FTP, desv=C3=A6rre kan vi ikke forbinde til databasen. =Kontroll=C3=A9r venligst dine informationer og angiv de korrekte data.");

        public const string DN_INST_SERVIDOR_MYSQL = ("MYSQL Server");

        public const string DN_INST_BASE_DE_DATOS = ("Data bases");

        public const string DN_INST_COOKIE_KEY = ("Cookie key");

        public const string DN_INST_URL_WEB = ("Web Url");

        public const string DN_INST_PREFIJO_TABLAS = ("Table prefix");

        public const string DN_INST_REINTENTAR = ("PR=C3=98V IGEN");

        /// <summary>
        /// This DN help text puts bare ' quotes around its sample paths. A double-quoted regular
        /// literal accepts them without escaping, and the result is the same as the \' form used in
        /// the Spanish and French texts.
        /// </summary>
        public const string DN_INST_AYUDA_LICENCIA = ("Licens nummer:\n da du k=C3=B8bte din licens =modtog du samtidig en email med dine informationer. Du kan ogs=C3=A5 =finde dit licens nummer ved klient omr=C3=A5det p=C3=A5 vendor-portal.example =\n\n Ftp login details. \n Du skal brug dit brugernavn og password til =din FTP konto, din FTP server (normalt ftp.yourdomain.com) port, til at =forbinde med og samtidig vide oom der er nogen sikkerheds indstillinger =som skal benyttes til din installation s=C3=A5som FTPS or TLS. Hvis du =ikke har disse informationer, kontakt da venligst din it-ansvarlige =eller din udbyder. \n\n Online store route. \n Din webshop er normalt =gemt i root mappen i den synlige del af din ftp server. Du skal kende =den fulde sti. Selv om vores assistent vil finde stien automatisk, kan =du komme ud for at du skal angive oplysningerne manuelt hvis du har din =webshop hos en udbyder som. f.eks. '/ www /', '/ public_html /', '/ =public_html / domains / [yourdomain] /', '/ httpdocs / [yourdomain] /', ='/ httpdocs /', osv ... Denne metode vil ogs=C3=A5 andre stierhvor der kan findes en websop installation. Skulle du f=C3=A5 =hj=C3=A6lp med dette, kontakt venligst din forhandler eller =product-site.example support team.");

        public const string DN_INST_PELDAZA_AUTOMATICO = ("ValvaVan kan automatisk =konfigurerede fleste af dine data informationer til din online webshop =med dine ftp oplysninger alene. F=C3=B8lgende oplysninger for en data =forbindelse er: \n\n Server FTP: Navn eller IP adresse til din FTP =server. Navnet er som regel det samme som din web adrresse, men du =b=C3=B8r =C3=A6ndre www med ftp. Du b=C3=B8r ikke benytte en IP adresse =hvis din udbyder ikke har en statisk ip adresse. Eller vil du miste =kontakten og du er n=C3=B8dsaget til at konfigurere en ny forbindelse =hver gang. Benyt derfor altid ftp.tudominio.com \n Brugernavn FTP.: =Brugernavn er det samme som det brugernavn du benytter til din udbyder. =Du kan ogs=C3=A5 benytte en specifik konto til at forbinde til =ValvaVan.\n Password FTP: Password skal v=C3=A6re oprettet til at =forbinde til ValvaVan.\n Store route: er adressen til det fil =system hvor din webshop befinder sig. ValvaVan vil pr=C3=B8ve at =finde din webshop automatisk, men du kan blive n=C3=B8dsaget til at =indtaste den korrekte sti manuelt. Anbefaling: Opret en  FTP konto som g=C3=A5r til den sti hvor din =webshop er installeret. P=C3=A5 den m=C3=A5de vil stien til din webshop =v=C3=A6re / \n Port FTP.'s Port nummeret til din FTP server. Hvis ikke =andet angivet vil denne v=C3=A6re port 21.]/', ='/httpdocs/[yourdomain]/', '/httpdocs/', osv... P=C3=A5 denne m=C3=A5de =vil du ogs=C3=A5 skulle anvende andre stier hvor din wbeshop befinder =sig. Hvis du mangler hj=C3=A6lp til dette, kontakt venligst din =leverand=C3=B8r eller ValvaVan support team.");

        public const string DN_INST_PELDAZA_LOCALIZADA = ("ValvaVan har fundet de =n=C3=B8dvendige data p=C3=A5 din FTP server. Angiv om det er denne =webshop som du vil administrere og forts=C3=A6tte oprettelsen af =forbindelsen.");

        public const string DN_INST_NOMBRE_TIENDA = ("Webshop fundet");

        public const string DN_INST_NOMBRE_CONEXION = ("Navn p=C3=A5 forbindelse");

        /// <summary>
        /// The DN connect captions carry JA and NEJ prefixes in the manner of the English ones, so
        /// their length differs from the Spanish captions in the same way.
        /// </summary>
        public const string DN_INST_SI_CONECTAR = ("JA - Forbind");

        public const string DN_INST_NO_SELECCIONAR_OTRA = ("NEJ - Angiv venligst en anden =lokation");

        public const string DN_INST_PELDAZA_AYUDA_TIENDA_FINAL = ("ValvaVan har fundet en =webshops database. Hvis denne webshop er den rigtige, giv den da =venligst et passende navn til din forbindelse og klik p=C3=A5 'JA - =Forbind'.\n ValvaVan vil oprette en mappe og givet den navnet =p=C3=A5 din forbindelse til forbindelses parameterne, s=C3=A5som =configuration, bileder osv. \n VIGTIGT: Du m=C3=A5 ikke benytte =specielle karakterer til navnet p=C3=A5 din forbindelseog du kan ikke =benytte mellemrum i navnet.\n\n Hvis, ved endt s=C3=B8gning =ValvaVan ikke har fundet den rigtigewebshop, vil du v=C3=A6re =n=C3=B8dsaget til at genstarte s=C3=B8gningen og angive en anden =lokation til din webshop. Kontroller ogs=C3=A5 forbindelsen til =databasen. Hvis ValvaVan forbinder til den forkerte webshop. Click =on the 'Nej - Angiv venligst en anden lokation' og s=C3=B8gningen vil =forts=C3=A6tte");

        public const string DN_INST_PELDAZA_HA_CONSEGUIDO_DETECTAR = ("ValvaVan kunne ikke =finde en webshop p=C3=A5 denne FTP adresse, benyt venligst din box =administrator til at finde den lokation hvor din webshop er placeret. \n =Klik p=C3=A5 mappe ikonet og n=C3=A5r du har fundet din webshops =lokation gemmer du stien til din webshop. N=C3=A5r dette er gjort =forts=C3=A6tter ValvaVan med forbindelses processen.");

        /// <summary>
        /// This value is declared without parentheses, like most Spanish labels. The form of the
        /// initializer makes no difference to the constant.
        /// </summary>
        public const string DN_INST_SELECCIONE_UBICACION = "V=C3=A6lg lokationen p=C3=A5 din =online store manager mappe og klik p=C3=A5 gem.";

        public const string DN_INST_RUTA_CONFIGURACION = "konfiguration af sti";

        public const string DN_INST_SUBIR = "UPLOAD";

        /// <summary>
        /// DN_INST_PELDAZA_NO_LOCALIZADA_CARPETA leaves out the opening guidance about browsing the
        /// folders that this text carries, so the two differ in both length and content.
        /// </summary>
        public const string DN_INST_PELDAZA_NO_LOCALIZADA = ("ValvaVan har ikke kunne finde =stien til din webshop korrekt. For at l=C3=B8se problemet kan du manuelt =kigge i din webshops administrator mappe.\n Webshop sti:\nI de fleste =tilf=C3=A6lde vil ValvaVan finde stien automatisk. Som regel vil =den ligge i root mappen. Somme tider er webshoppen installeret et andet =sted og angivningen kan v=C3=A6re mere komplex og skal angives manuelt. =Her er eksempler p=C3=A5 hvor stien kan v=C3=A6re placeret:\n'/www/', ='/public_html/', '/public_html/domains/[tudominio]/', '/httpdocs/', ='/httpdocs/[tudominio]/', osv... \nP=C3=A5 denne m=C3=A5de kan du =ogs=C3=A5 tilf=C3=B8je andre stier hvor din webshop kan v=C3=A6re =placeret. F.eks: \n'/www/tienda/', '/public_html/store/', ='/httpdocs/[tudominio]/store/', ='/public_html/domains/[tudominio]/tienda/', '/httpdocs/', .\nHvis du har =brug for hj=C3=A6lp med dette. Kontakt venligst din leverand=C3=B8r =eller ValvaVan support team.");

        public const string DN_INST_PELDAZA_NO_LOCALIZADA_CARPETA = ("ValvaVan kunne ikke =finde stien til din webshop korrekt. \n webshop sti:\nI de fleste =tilf=C3=A6lde vil ValvaVan finde stien automatisk. Som regel vil =den ligge i root mappen. Somme tider er webshoppen installeret et andet =sted og angivningen kan v=C3=A6re mere komplex og skal angives manuelt. =Her er eksempler p=C3=A5 hvor stien kan v=C3=A6re placeret:\n'/www/', ='/public_html/', '/public_html/domains/[tudominio]/', '/httpdocs/', ='/httpdocs/[tudominio]/', osv... \nP=C3=A5 denne m=C3=A5de kan du =ogs=C3=A5 tilf=C3=B8je andre stier hvor din webshop kan v=C3=A6re =placeret. F.eks: \n'/www/tienda/', '/public_html/store/', ='/httpdocs/[tudominio]/store/', ='/public_html/domains/[tudominio]/tienda/', '/httpdocs/', .\nHvis du har =brug for hj=C3=A6lp med dette. Kontakt venligst din leverand=C3=B8r =eller ValvaVan support team.");

        /// <summary>
        /// These are the DN login texts, the last group in the class. As in the other groups
        /// outside Spanish, there is no ACC_BLOQUEADO key among them.
        /// </summary>
        public const string DN_ACC_DATOS_ACCESO = ("Indtast venligst din ekspedient data for at =starte applikationen.");

        public const string DN_ACC_USUARIO = ("Brugernavn");

        public const string DN_ACC_CONTRASENA = ("Password");

        public const string DN_ACC_SALIR = ("EXIT");

        public const string DN_ACC_ENTRAR = ("FORTS=C3=86T");

        public const string DN_ACC_CORREO_ELECTRONICO = ("Mail");

        public const string DN_ACC_CREDENCIALES = ("Forkert brugernavn eller password");

        /// <summary>
        /// This is the final constant of the class. A further language would be another prefix
        /// group of const fields in this same form, placed alongside these.
        /// </summary>
        public const string DN_ACC_GUARDAR_DATOS = ("Husk login detaljer");
    }
}
