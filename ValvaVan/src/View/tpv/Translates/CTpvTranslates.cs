/*
 * Holds fixed interface text for a point-of-sale program as compile-time string constants, split
 * into two groups by name prefix: an unmarked FR_ group first, then a DN_ group inside the DANISH
 * region. Nothing in the class selects a group or reads these values; a caller names the exact
 * constant it wants. Because every member is a const, the C# compiler copies its value into each
 * assembly that references it. A changed text therefore reaches another assembly only after that
 * assembly is rebuilt. The class keeps no state and needs no order of calls.
 */
namespace ValvaVan.View.Tpv.Translates
{
    /// <summary>
    /// Being static, the class cannot be instantiated or inherited, and members are reached as
    /// CTpvTranslates.NAME. Consts are implicitly static and take no per-object storage. Each value
    /// can also go where C# requires a constant expression, such as an attribute argument, a
    /// default parameter value or a switch case label.
    /// </summary>
    public static class CTpvTranslates
    {
        /// <summary>
        /// In the first group the part after FR_TPV_ acts as the key. The DANISH region repeats
        /// many of these keys under DN_TPV_, so a counterpart is usually found by swapping the
        /// prefix. Where no counterpart exists, a reference to the swapped name fails to compile
        /// rather than falling back to this text.
        /// </summary>
        public const string FR_TPV_TICKET = "Ticket";
        public const string FR_TPV_FECHA = "DATE";        
        public const string FR_TPV_EMPLEADO = "EMPLOYÉ";		
        public const string FR_TPV_TICKET_ANTERIOR_TEXTO = "Les données du dernier ticket";        
        public const string FR_TPV_IVA = "TVA";                  
        /// <summary>
        /// FR_TPV_BUSCAR_POR_EAN_UPC_REF and FR_TPV_FILTRAR both caption a search, but they list
        /// different fields: only FR_TPV_FILTRAR includes the product name. Choose the one whose
        /// wording matches the fields the search actually checks.
        /// </summary>
        public const string FR_TPV_BUSCAR_POR_EAN_UPC_REF = "Rechercher par: EAN, UPC ou référence";
        public const string FR_TPV_CLIENTE = "Nom du client";
        public const string FR_TPV_LISTA_CATEGORIAS = "Catégories";
        public const string FR_TPV_LISTA_PRODUCTOS = "Produits";
        
        /// <summary>
        /// The three entries here hold the same texts as FR_TPV_CAMBIO, FR_TPV_ENTREGADO and
        /// FR_TPV_TOTAL. They are still separate constants, so editing one leaves its twin
        /// unchanged.
        /// </summary>
        public const string FR_TPV_TICKET_ANTERIOR_CAMBIO = "Monnaie à rendre";
        public const string FR_TPV_TICKET_ANTERIOR_ENTREGADO_TEXTO = "Montant encaissé";
        public const string FR_TPV_TOTAL_TICKET_ANTERIOR_TEXTO = "Total";

        public const string FR_TPV_CAMBIAR_UNIDADES = "Changer les unités";

        /// <summary>
        /// The embedded \n splits the label in two when the receiving control renders line breaks.
        /// FR_TPV_ABRIR_CAJON, FR_TPV_COBRAR_DEUDA, FR_TPV_COBRAR_PEDIDO_WEB,
        /// FR_TPV_FINALIZAR_VENTA and FR_TPV_MOVIMIENTOS_EFECTIVO each contain exactly one break,
        /// giving two lines.
        /// </summary>
        public const string FR_TPV_ABRIR_CAJON = "OUVRIR LE TIROIR CAISSE\nMONNAYEUR";
        public const string FR_TPV_COBRAR_DEUDA = "ENCAISSER\nDÉBIT";
        public const string FR_TPV_COBRAR_PEDIDO_WEB = "ENCAISSER LA COMMANDE\nRÉALISÉ SUR LA WEB";
        public const string FR_TPV_FINALIZAR_VENTA = "TERMINER\nLA VENTE";
        /// <summary>
        /// FR_TPV_PEDIDOS_EN_TPV and FR_TPV_DEVOLUCION contain no \n. They stay on one line unless
        /// the control wraps them, unlike the neighbouring button labels.
        /// </summary>
        public const string FR_TPV_PEDIDOS_EN_TPV = "TICKETS GARÉES";
        public const string FR_TPV_MOVIMIENTOS_EFECTIVO = "MOUVEMENTS\nDE ESPÈCES";
        public const string FR_TPV_DEVOLUCION = "RETOURS";
        public const string FR_TPV_FORM_DEVOLUCION = "Vente pour rectifier";
        /// <summary>
        /// FR_TPV_TOTAL and FR_TPV_TOTAL_IVA share one text, and so do FR_TPV_PVP and
        /// FR_TPV_PVP_IVA. The value alone cannot distinguish a column with tax from one without,
        /// so callers must select by constant name and never by comparing texts.
        /// </summary>
        public const string FR_TPV_TOTAL = "Total";
        public const string FR_TPV_TOTAL_IVA = "Total";
        public const string FR_TPV_DTO = "DTO.";
        public const string FR_TPV_PVP = "Prix";
        public const string FR_TPV_PVP_IVA = "Prix";
        public const string FR_TPV_DESCRIPCION = "Description";
        public const string FR_TPV_UD = "Uds.";
        /// <summary>
        /// FR_TPV_TICKET_TOTAL differs from FR_TPV_TOTAL only in letter case. An ordinal string
        /// comparison between the two returns unequal, while a case-insensitive one returns equal.
        /// </summary>
        public const string FR_TPV_TICKET_TOTAL = "TOTAL";
        

        public const string FR_TPV_TICKET_ACTUAL = "Ticket actuel";

        public const string FR_TPV_CLIENTE_PREDETERMINADO = "PRÉDÉTERMINÉ";
        public const string FR_TPV_SELECCIONAR_CLIENTE = "CHANGER DE CLIENT";
        /// <summary>
        /// FR_TPV_SELECCIONAR_EMPLEADO and FR_TPV_CAMBIAR_EMPLEADO hold identical text, so either
        /// name gives the same caption in this group.
        /// </summary>
        public const string FR_TPV_SELECCIONAR_EMPLEADO = "CHANGER DE EMPLOYÉ";
        public const string FR_TPV_CAMBIAR_EMPLEADO = "CHANGER DE EMPLOYÉ";
        
        public const string FR_TPV_COMBINACIONES = "combinaisons";
        public const string FR_TPV_IMPACTO = "Prix impact";

        public const string FR_TPV_CONSULTAR = "Consulter";

        public const string FR_TPV_OPCIONES = "Options";
        public const string FR_TPV_ASIGNAR_CREDITO_CLIENTE = "Affectation du crédit à la clientèle";
        public const string FR_TPV_NUEVO_CLIENTE = "Nouveau client";
        public const string FR_TPV_DESCARGAR_FACTURA = "Télécharger facture";
        public const string FR_TPV_TICKETS_ANTIGUOS = "Tickets anciens";
        public const string FR_TPV_SUBIR = "TÉLÉCHARGER";
        public const string FR_TPV_INICIO = "ACCUEIL";
        public const string FR_TPV_UNIDADES = "Unités";
        /// <summary>
        /// FR_TPV_PRODUCTO repeats FR_TPV_DESCRIPCION's text, and FR_TPV_PRECIO repeats
        /// FR_TPV_PVP's. A grid headed by either member of a pair shows the same caption.
        /// </summary>
        public const string FR_TPV_PRODUCTO = "Description";
        public const string FR_TPV_PRECIO = "Prix";
        public const string FR_TPV_IMPUESTO = "Impôt %";
        /// <summary>
        /// The value ends in a space. When a caller appends text directly, that space becomes the
        /// separator, so trimming the value would join the two parts together.
        /// </summary>
        public const string FR_TPV_FORM_NUEVA_LINEA = "Nouvelle ligne ";
        public const string FR_TPV_PRECIO_BASE = "Prix de base";
        public const string FR_TPV_NUEVA_LINEA_GUARDAR = "Enregistrer";
        public const string FR_TPV_ENTREGADO = "Montant encaissé";
        public const string FR_TPV_IMPORTE = "Montant";
        public const string FR_TPV_CAMBIO = "Monnaie à rendre";
        public const string FR_TPV_NUEVA_LINEA_APARCAR = "Ranger";
        public const string FR_TPV_NOMBRE = "Nom du ticket";
        public const string FR_TPV_FORM_CANTIDAD_SIGUIENTE_LINEA = "Quantité";

        public const string FR_TPV_FORM_COBRAR = "Encaisser";
        public const string FR_TPV_FORM_APARCAR_TICKET = "Ranger ticket";
        public const string FR_TPV_FORM_MOVIMIENTO_EFECTIVO = "Mouvements de espèces";
        public const string FR_TPV_INGRESO = "Revenu";
        public const string FR_TPV_RETIRADA = "Retrait";
        /// <summary>
        /// The three NUEVA_LINEA payment labels hold the same texts as FR_Efectivo, FR_Tarjeta and
        /// FR_A_Cuenta below. Those three use mixed-case names, and this class has no DN_
        /// counterparts for them.
        /// </summary>
        public const string FR_TPV_NUEVA_LINEA_EFECTIVO = "Espèces";
        public const string FR_TPV_NUEVA_LINEA_TARJETA = "Carte";
        public const string FR_TPV_NUEVA_LINEA_A_CUENTA = "En acompte";

        public const string FR_Efectivo = "Espèces";
        public const string FR_Tarjeta = "Carte";
        public const string FR_A_Cuenta = "En acompte";
        
        /// <summary>
        /// FR_TPV_DEUDA_ACTUAL and FR_TPV_LIMITE_CREDITO end with a colon and no space. A caller
        /// that appends an amount of 12.50 directly gets "Limite de crédit:12.50".
        /// </summary>
        public const string FR_TPV_DEUDA_ACTUAL = "Dette actuelle:";
        public const string FR_TPV_LIMITE_CREDITO = "Limite de crédit:";
        public const string FR_TPV_TICKET_REGALO = "Chèque cadeau?";
        public const string FR_TPV_FILTRAR = "Nom du produit, référence, EAN13 ou UPC";
        public const string FR_TPV_COPIAS = "Copies";
        /// <summary>
        /// The messages from here to FR_TPV_ERROR_AL_IMPRIMIR are each a single line with no \n.
        /// How they break across lines depends entirely on the control that displays them.
        /// </summary>
        public const string FR_TPV_IMPOSIBLE_CAMBIO_CANTIDAD = "Impossible de modifier la quantité, le numéro saisi ne correspond pas au format correct";
        public const string FR_TPV_NO_UNIDADES = "Il n'y a pas assez d'articles en stock pour le produit sélectionné. Voulez-vous tout de même l'ajouter?";
        public const string FR_TPV_CREDITO_DISPONIBLE_MENOR = "Le client n'a pas de crédit suffisant pour couvrir ce montant Voulez-vous vraiment effectuer l'opération?";
        public const string FR_TPV_IMPOSIBLE_CAMBIO_USUARIO = "Impossible de changer d'utilisateur, l'utilisateur n'existe pas ou l'identifiant est incorrect.";
        /// <summary>
        /// The Danish counterpart of this message is named
        /// DN_TPV_NO_PUEDE_TENER_PRODUCTOS_DN_CARRITO, so the two names differ in the middle as
        /// well as in the prefix.
        /// </summary>
        public const string FR_TPV_NO_PUEDE_TENER_PRODUCTOS_EN_CARRITO = "Afin de pouvoir réaliser le paiement d'une commande web aucun produit ne doit être dans le panier.Voulez-vous annuler le ticket actuel?";
        public const string FR_TPV_HAY_TICKET_ABIERTO = "Il ya un ticket en cours. Voulez-vous vraiment quitter la session? Si vous fermez, le travail sera perdu.";
        public const string FR_TPV_LINEA_NO_SELECCIONADA = "Vous devez d'abord sélectionner une ligne.";
        public const string FR_TPV_SESION_ABIERTA = "Votre ordinateur a une session ouverte avec le terminal sélectionné. Voulez-vous continuer la session? Si vous cliquez non, il procédera à la fermeture de la session.";
        public const string FR_TPV_ERROR_AL_PROCESAR_PEDIDO = "Impossible de traiter la requête en raison d'une erreur de votre connexion. S'il vous plaît essayez de nouveau.";
        public const string FR_TPV_ERROR_AL_IMPRIMIR = "Impossible d'imprimer. L'imprimante a renvoyé une erreur inconnue";


        /// <summary>
        /// FR_TPV_TERM_ID holds the same text as FR_TPV_ID further down. Both names also exist in
        /// the DANISH region with matching text.
        /// </summary>
        public const string FR_TPV_TERM_NUEVO = "Nouveau";
        public const string FR_TPV_TERM_EDITAR = "Editer";
        public const string FR_TPV_TERM_CONECTAR = "Ouvrir TPV";
        public const string FR_TPV_TERM_CONFIGURAR = "Configuration";
        public const string FR_TPV_TERM_CIERRE = "Fermeture de caisse";
        public const string FR_TPV_TERM_HISTORICO = "Historique";
        public const string FR_TPV_TERM_ID = "ID";
        public const string FR_TPV_TERM_NOMBRE = "Nom";
        public const string FR_TPV_TERM_SIGUIENTE_TICKET = "Nº de ticket suivant";
        public const string FR_TPV_TERM_TERMINALES = "Terminaux";

        /// <summary>
        /// FR_TPV_CIE_CIERRES_TERMINAL and FR_TPV_CIE_CIERRE_TERMINAL hold identical text in this
        /// group. Which one a caller picks only makes a visible difference under the DANISH names.
        /// </summary>
        public const string FR_TPV_CIE_DESCUADRE = "Balance Comptable";
        /// <summary>
        /// Its Danish counterpart is DN_TPV_CIE_TOTAL_DN_CAJA, whose name differs from this one in
        /// the middle as well as in the prefix.
        /// </summary>
        public const string FR_TPV_CIE_TOTAL_EN_CAJA = "Total en caisse";
        public const string FR_TPV_CIE_EFECTIVO_INICIAL = "Montant initial";
        public const string FR_TPV_CIE_TOTAL_RETIRADAS = "Retiré";
        public const string FR_TPV_CIE_TOTAL_INGRESOS = "Versé";
        public const string FR_TPV_CIE_TOTAL_VENTAS_A_CUENTA = "Total en acompte";
        public const string FR_TPV_CIE_TOTAL_VENTAS_TARJETA = "Total cartes CB";
        public const string FR_TPV_CIE_TOTAL_VENTAS_EFECTIVO = "Total en espèces";
        public const string FR_TPV_CIE_CERRAR_SESION = "Fermer Session";
        public const string FR_TPV_CIE_CIERRES_TERMINAL = "Fermeture sur le terminal";
        public const string FR_TPV_CIE_TICKET = "Ticket";
        public const string FR_TPV_CIE_CIERRE_TERMINAL = "Fermeture sur le terminal";

        public const string FR_TPV_CIE_EXCEL = "À Excel";
        public const string FR_TPV_PRODUCTOS_VENDIDOS = "produits vendus";
        public const string FR_TPV_VENTAS_REALIZADAS = "Quantité de vente";
        /// <summary>
        /// FR_TPV_BASE_AL, FR_TPV_IVA_AL and FR_TPV_TOTAL_AL end mid-phrase with no trailing space.
        /// A caller that appends a rate such as 20 directly gets "TVA à20", so the caller has to
        /// add the separator itself.
        /// </summary>
        public const string FR_TPV_BASE_AL = "Revenu imposable au";
        public const string FR_TPV_IVA_AL = "TVA à";
        public const string FR_TPV_TOTAL_AL = "Total au";
        public const string FR_TPV_FORM_DESCUENTO = "Remises";
        /// <summary>
        /// FR_TPV_CANTIDAD repeats the text of FR_TPV_FORM_CANTIDAD_SIGUIENTE_LINEA, and both are
        /// separate from FR_TPV_UNIDADES.
        /// </summary>
        public const string FR_TPV_CANTIDAD = "Quantité";
        public const string FR_TPV_PORCENTAJE = "Pourcentage?";

        public const string FR_CON_CREAR_CONEXION = "CRÉER CONNEXION";
        public const string FR_CON_CONEXIONES = "Connexions";
        /// <summary>
        /// The identifier contains an accented letter, which C# allows in names. Every reference
        /// must spell the name with that letter, and DN_CON_SELECCIONE_NOMBRE_CONEXIÓN does the
        /// same.
        /// </summary>
        public const string FR_CON_SELECCIONE_NOMBRE_CONEXIÓN = "Sélectionnez le nom de la connexion pour la boutique que vous voulez administrer depuis ValvaVan.";
        public const string FR_CON_SALIR = "Sortir";
        public const string FR_CON_CONECTAR = "Connecter";
        public const string FR_CON_ELIMINAR = "EFFACER";
        public const string FR_CON_NOMBRE = "Nom de la connexion";
        public const string FR_CON_VERSION = "Version";
        public const string FR_CON_CAMBIAR_LICENCIA = "CHANGER LICENCE";
        public const string FR_CON_EDITAR = "MODIFIER";

        public const string FR_TPV_OPC_CABECERA = "En-tête de ticket";
        public const string FR_TPV_OPC_SUBCABECERA = "Message commercial ticket";
        public const string FR_TPV_OPC_PIE = "Pie de ticket";
        public const string FR_TPV_OPC_VISIONADO_PRODUCTOS = "Affichage des produits et catégories";
        public const string FR_TPV_OPC_SOLO_IMAGENES = "Images seulement";
        public const string FR_TPV_OPC_SOLO_TEXTO = "Textes seulement";
        public const string FR_TPV_OPC_IMAGENES_Y_TEXTO = "Images et textes";
        public const string FR_TPV_OPC_ALMACENES = "Magasin";
        public const string FR_TPV_OPC_IMPRESORA = "Imprimante";
        public const string FR_TPV_OPC_LENTITUD = "J'ai des problèmes de lenteur avec le ticket";
        /// <summary>
        /// This name uses the infix TPC rather than TPV, and the DANISH region repeats it as
        /// DN_TPC_OPC_LIMPIAR_IMAGENES. A search for FR_TPV_OPC_ names therefore misses both.
        /// </summary>
        public const string FR_TPC_OPC_LIMPIAR_IMAGENES = "Nettoyer les images";
        /// <summary>
        /// FR_TPV_OPC_GUARDAR and FR_TPV_NUEVA_LINEA_GUARDAR hold the same text but remain separate
        /// constants.
        /// </summary>
        public const string FR_TPV_OPC_GUARDAR = "Enregistrer";
        public const string FR_TPV_OPC_IMAGEN_TICKET = "Image du Ticket";
        public const string FR_TPV_OPC_AVISO_STOCK_NEGATIVO = "Ignorer stock négatif";
        public const string FR_TPV_OPC_POR_DEFECTO_NO_IMPRIME_TICKET = "Sans impression par défaut";
        public const string FR_TPV_OPC_POR_DEFECTO_LINEAS_EDITABLES = "Lignes par défaut modifiable";
        public const string FR_TPV_OPC_RESPETAR_DESCUENTOS_Y_PRECIOS = "Réductions et prix Prestashop";
        public const string FR_TPV_OPC_PRODUCTOS_INACTIVOS = "Voir les produits inactifs";
        public const string FR_TPV_OPC_DESACTIVAR_IMAGEN = "Désactiver Image du Ticket";
        public const string FR_TPV_OPC_DESACTIVAR_CARRITO = "Désactiver la création de panier";
        public const string FR_TPV_OPC_DECIMALES = "Nombre de décimales";
        public const string FR_TPV_OPC_MULTITIENDA = "multi magasin";
        public const string FR_TPV_OPC_TAMANO_TICKET = "Largeur de Ticket (mm)";
        public const string FR_TPV_OPC_CONFIGURAR_TERMINAL = "Configuration du terminaux";
        public const string FR_TPV_OPC_INVERTIR_ORDEN_TICKET = "Inverser l'ordre de la ticket";
        public const string FR_TPV_OPC_MOSTRAR_EMPLEADO = "Montrer nom de l'employé.";
        public const string FR_TPV_OPC_MOSTRAR_NUMERO_PEDIDO = "Montrer ID de commande";
        public const string FR_TPV_OPC_MOSTRAR_NUMERO_FACTURA = "Montrer le numéro de la facture";        
        public const string FR_TPV_OPC_CAMBIAR_IMAGEN = "Changer l'image";
        /// <summary>
        /// FR_TPV_OPC_PRODUCTOS_AGOTADOS through FR_TPV_OPC_RECALCULAR_PRECIOS have no DN_
        /// counterparts. This class holds no Danish text for those options.
        /// </summary>
        public const string FR_TPV_OPC_PRODUCTOS_AGOTADOS = "Voir produits sans unités.";
        public const string FR_TPV_OPC_COLOR_PRODUCTOS_AGOTADOS = "Couleur du fond des produits dépensé.";
        /// <summary>
        /// FR_TPV_OPC_SELECCIONAR_COLOR and FR_TPV_SELECCIONAR_COLOR further down are distinct
        /// constants with different text. Changing one has no effect on the other.
        /// </summary>
        public const string FR_TPV_OPC_SELECCIONAR_COLOR = "Choisir la couleur.";
        public const string FR_TPV_OPC_MOSTRAR_STOCK_SOBRE_PRODUCTO = "Montrer stocks disponibles";
        public const string FR_TPV_OPC_ESTADO_PEDIDOS = "Etat des ventes";
        public const string FR_TPV_OPC_CATEGORIA_DEFECTO = "Catégorie par défaut";
        public const string FR_TPV_OPC_RECALCULAR_PRECIOS = "Calculer les prix en cas de changement de clients";

        public const string FR_TPV_TICKET_ESTA_VENTA = "Imprimer le reçu?";

        /// <summary>
        /// In the customer-list headers, FR_TPV_APELLIDOS has the same text as FR_TPV_PROD_NOMBRE
        /// and FR_TPV_TERM_NOMBRE, so these captions match across three screens.
        /// </summary>
        public const string FR_TPV_ID = "ID";
        public const string FR_TPV_SEXO = "Sexe";
        public const string FR_TPV_APELLIDOS = "Nom";
        public const string FR_TPV_MAIL = "Email";
        public const string FR_TPV_EDAD = "Âge";
        public const string FR_TPV_ACTIVO = "Activité";
        public const string FR_TPV_NEWS = "Newsletter";
        public const string FR_TPV_DATE_ADD = "Date de création";
        public const string FR_TPV_GROUP = "Groupe";
        /// <summary>
        /// FR_TPV_REFERENCIA and FR_TPV_CATEGORIA start lower-case, while their Danish counterparts
        /// start upper-case. FR_TPV_QUANTITY drops the full stop that FR_TPV_UD carries.
        /// </summary>
        public const string FR_TPV_REFERENCIA = "référence";
        public const string FR_TPV_CATEGORIA = "catégorie";
        public const string FR_TPV_QUANTITY = "Uds";

        public const string FR_TPV_SOBRE_TOTAL = "Appliquer à le Ticket?";
        public const string FR_TPV_ESTA_SEGURO_CANCELAR_TICKET = "Etes-vous sûr que vous voulez annuler le billet?";
        public const string FR_TPV_PRODUCTO_NO_EXISTE = "Le produit n'existe pas Voulez-vous créer?";

        /// <summary>
        /// FR_TPV_PROD_TOTAL repeats FR_TPV_PVP's text. FR_TPV_PROD_REFERENCIA repeats
        /// FR_TPV_REFERENCIA's.
        /// </summary>
        public const string FR_TPV_PROD_NOMBRE = "Nom";
        public const string FR_TPV_PROD_REFERENCIA = "référence";
        public const string FR_TPV_PROD_EAN13 = "EAN13";
        public const string FR_TPV_PROD_UPC = "UPC";
        public const string FR_TPV_PROD_UNIDADES = "Unités";
        public const string FR_TPV_PROD_CAT_DEFECTO = "catégorie par défaut";
        public const string FR_TPV_PROD_COSTE_SIN_IVA = "coût sans TVA";
        public const string FR_TPV_PROD_PRECIO_SIN_IVA = "Prix \u200B\u200Bsans TVA";
        public const string FR_TPV_PROD_REGLA_IMP = "Regla Imp";
        public const string FR_TPV_PROD_TOTAL = "Prix";

        public const string FR_TPV_ENVIOS_ENTRE_TIENDAS = "Livraisons entre commerces";

        public const string FR_TPV_RECEPCIONAR_MERCANCIA = "Réception des marchandises";

        public const string FR_TPV_CLIENTE_NO_TIENE_DIRECCION = "Client sélectionné n'a pas d'adresse.";

        /// <summary>
        /// The value ends in a space, like FR_TPV_FORM_NUEVA_LINEA. No name from here to the end of
        /// the first group has a DN_ counterpart.
        /// </summary>
        public const string FR_TPV_FILTRAR_PEDIDOS = "Filtre des commandes ";

        /// <summary>
        /// These two are separate captions with no link to a boolean, so any mapping of a choice to
        /// true or false has to be done by the caller.
        /// </summary>
        public const string FR_TPV_NO = "NO";
        public const string FR_TPV_SI = "YES";


        public const string FR_TPV_TICKET_EDITABLE = "Editable ticket";
        public const string FR_TPV_TICKET_IMPRIMIBLE = "Print ticket";
        public const string FR_TPV_EDITAR_E_IMPRIMIR = "Print & edit";

        


        public const string FR_TPV_PRODUCTO_YA_TIENE_DESCUENTO = "This product already has a discount applied. Do you want to apply a new discount?";



        /// <summary>
        /// FR_TPV_CONFIGURAR_TICKET holds the same text as FR_TPV_TICKET and FR_TPV_CIE_TICKET.
        /// FR_TPV_CONFIGURAR_TERMINAL and FR_TPV_OPC_CONFIGURAR_TERMINAL hold different texts.
        /// </summary>
        public const string FR_TPV_CONFIGURAR_TERMINAL = "Terminal";
        public const string FR_TPV_CONFIGURAR_TICKET = "Ticket";
        public const string FR_TPV_CONFIGURAR_RENDIMIENTO = "Performance";
        public const string FR_TPV_CONFIGURAR_LOCALIZACION = "Location";

        public const string FR_TPV_OPC_LINEA_DESC = "Discount line";
        public const string FR_TPV_OPC_LINEA_TOT = "Total discount";
        public const string FR_TPV_OPC_VISIONADO_CATEGORIAS = "Viewing of categories.";
        public const string FR_TPV_OPC_DOS_LINEAS_CATEGORIAS = "Two category rows";
        public const string FR_TPV_SOLO_UN_TIPO_IVA = "Only one VAT type";
        public const string FR_TPV_TIPO_IVA_DEFECTO = "Default VAT";

        public const string FR_TPV_SEPARADOR_DECIMAL_DEFECTO = "Decimal separator Type";

        public const string FR_TPV_MONEDA_DEFECTO = "Terminal currency";
        public const string FR_TPV_PAIS_DEFECTO = "Terminal country";
        public const string FR_TPV_IDIOMA_DEFECTO = "Terminal language";

        public const string FR_TPV_CONFIGURAR_OTROS = "Others";              
        
        public const string FR_TPV_OPC_FIDELIZACION_PRESTASHOP = "I'm using  prestashop's loyalty module";

        public const string FR_TPV_PRODUCTOS_EN_TICKET_APARCADO = "Currently you have products in the ticket. Do you want to park your current ticket?.";
        public const string FR_TPV_PRODUCTOS_EN_TICKET_RECUPERADO = "You are trying to recover a parked ticket with a ticket in progress recovered previously.Do you want to park your current ticket? If you press no, the actual ticket will be lost.";

        /// <summary>
        /// These entries are captions only. This class holds no idle timeout value and no bound on
        /// one.
        /// </summary>
        public const string FR_TPV_OPC_BLOQUEAR_TERMINAL = "Enable terminal inactivity lock";        
        public const string FR_TPV_SEGUNDOS_INACTIVIDAD = "Idle time";
        
        public const string FR_TPV_SEGUNDOS = "Seconds";
        public const string FR_TPV_HASTA = "Until";

        public const string FR_TPV_OPC_TRAMOS_STOCK = "Show stock steps";

        public const string FR_TPV_SELECCIONAR_COLOR = "Select color";

        public const string FR_TPV_PRODUCTOS_A_DEVOLVER = "Products to return.";
        public const string FR_TPV_PRODUCTOS_EN_EL_PEDIDO = "Products on the order";
        public const string FR_TPV_SELECCIONAR_PEDIDO = "Select order.";

        /// <summary>
        /// FR_TPV_OPC_PUNTO and FR_TPV_OPC_COMA are words, not the "." and "," characters
        /// themselves. They cannot serve as a NumberFormatInfo.NumberDecimalSeparator value.
        /// </summary>
        public const string FR_TPV_OPC_PUNTO = "Dot";
        public const string FR_TPV_OPC_COMA = "Comma";

        /// <summary>
        /// This is the last name in the first group, and the DANISH region has no counterpart for
        /// it.
        /// </summary>
        public const string FR_TPV_REIMPRIMIR = "REISSUE";

        #region DANISH

        /// <summary>
        /// #region only groups lines in the editor and has no effect on compilation. These DN_
        /// constants sit in the same class as the first group, so all names share one scope and
        /// stay distinct only through their prefixes.
        /// </summary>
        public const string DN_TPV_TICKET = "Kvittering";

        public const string DN_TPV_FECHA = "DATO";

        public const string DN_TPV_EMPLEADO = "EKSPEDIENT";

        public const string DN_TPV_TICKET_ANTERIOR_TEXTO = "Sidste kvittering";

        public const string DN_TPV_IVA = "MOMS";

        public const string DN_TPV_BUSCAR_POR_EAN_UPC_REF = "S=C3=B8g efter: EAN, UPC eller =Reference";

        public const string DN_TPV_CLIENTE = "Klient navn";

        public const string DN_TPV_LISTA_CATEGORIAS = "Kategori";

        public const string DN_TPV_LISTA_PRODUCTOS = "Produkter";

        public const string DN_TPV_COMBINACIONES = "kombinationer";

        public const string DN_TPV_IMPACTO = "Pris =C3=A6ndring";

        public const string DN_TPV_CONSULTAR = "Vis";

        /// <summary>
        /// DN_TPV_TICKET_ANTERIOR_CAMBIO and DN_TPV_CAMBIO hold different texts here, whereas their
        /// first-group counterparts are identical. Swapping one for the other is visible only in
        /// this region.
        /// </summary>
        public const string DN_TPV_TICKET_ANTERIOR_CAMBIO = "Rediger";

        public const string DN_TPV_TICKET_ANTERIOR_ENTREGADO_TEXTO = "Leveret";

        public const string DN_TPV_TOTAL_TICKET_ANTERIOR_TEXTO = "Total";

        public const string DN_TPV_CAMBIAR_UNIDADES = "Rediger antal";

        public const string DN_TPV_ABRIR_CAJON = "=C3=85bn skuffe";

        public const string DN_TPV_COBRAR_DEUDA = "INKASSER G=C3=86LD";

        /// <summary>
        /// DN_TPV_COBRAR_PEDIDO_WEB and DN_TPV_MOVIMIENTOS_EFECTIVO keep one \n each.
        /// DN_TPV_ABRIR_CAJON, DN_TPV_COBRAR_DEUDA and DN_TPV_FINALIZAR_VENTA have none, so those
        /// buttons get one line here and two in the first group, unless the control wraps them.
        /// </summary>
        public const string DN_TPV_COBRAR_PEDIDO_WEB = "MEDTAG ORDRER\nAFGIVET ONLINE";

        public const string DN_TPV_FINALIZAR_VENTA = "AFSLUT SALG";

        public const string DN_TPV_PEDIDOS_EN_TPV = "PARKERET SALG";

        public const string DN_TPV_MOVIMIENTOS_EFECTIVO = "FLYT\nKONTANTER";

        public const string DN_TPV_DEVOLUCION = "RETURNERINGER";

        public const string DN_TPV_FORM_DEVOLUCION = "Ret Salg";

        public const string DN_TPV_TOTAL = "Total";

        /// <summary>
        /// DN_TPV_TOTAL_IVA differs from DN_TPV_TOTAL, while DN_TPV_PVP and DN_TPV_PVP_IVA still
        /// share one text.
        /// </summary>
        public const string DN_TPV_TOTAL_IVA = "Total-Moms";

        public const string DN_TPV_DTO = "Rabat";

        public const string DN_TPV_PVP = "PRIS";

        public const string DN_TPV_PVP_IVA = "PRIS";

        public const string DN_TPV_DESCRIPCION = "Beskrivelse";

        public const string DN_TPV_UD = "Uds.";

        public const string DN_TPV_TICKET_TOTAL = "TOTAL";

        public const string DN_TPV_TICKET_ACTUAL = "Igangv=C3=A6rende salg";

        public const string DN_TPV_CLIENTE_PREDETERMINADO = "FORUD TILDELT";

        public const string DN_TPV_SELECCIONAR_CLIENTE = "SKIFT KUNDE";

        /// <summary>
        /// This region defines DN_TPV_CAMBIAR_EMPLEADO but no DN_TPV_SELECCIONAR_EMPLEADO. A
        /// reference to the latter fails to compile.
        /// </summary>
        public const string DN_TPV_CAMBIAR_EMPLEADO = "Skift Ekspedient";

        public const string DN_TPV_SUBIR = "GRUPPE";

        public const string DN_TPV_INICIO = "START";

        public const string DN_TPV_OPCIONES = "Muligheder";

        public const string DN_TPV_ASIGNAR_CREDITO_CLIENTE = "Tildel kredit til kunde";

        public const string DN_TPV_NUEVO_CLIENTE = "Ny Klient";

        public const string DN_TPV_DESCARGAR_FACTURA = "Download faktura";

        public const string DN_TPV_TICKETS_ANTIGUOS = "gamle kvitteringer";

        public const string DN_TPV_UNIDADES = "Antal";

        public const string DN_TPV_PRODUCTO = "Beskrivelse";

        public const string DN_TPV_PRECIO = "Pris";

        public const string DN_TPV_IMPUESTO = "MOMS %";

        public const string DN_TPV_FORM_NUEVA_LINEA = "Ny linie";

        public const string DN_TPV_PRECIO_BASE = "Base prics";

        public const string DN_TPV_NUEVA_LINEA_GUARDAR = "Gem";

        public const string DN_TPV_ENTREGADO = "Leveret";

        public const string DN_TPV_IMPORTE = "Kost";

        public const string DN_TPV_CAMBIO = "REDIG=C3=88R";

        public const string DN_TPV_NUEVA_LINEA_APARCAR = "Stand by";

        public const string DN_TPV_NOMBRE = "navn p=C3=A5 kvittering";

        public const string DN_TPV_FORM_CANTIDAD_SIGUIENTE_LINEA = "Antal";

        public const string DN_TPV_FORM_COBRAR = "indsamle";

        /// <summary>
        /// DN_TPV_NUEVA_LINEA_APARCAR and DN_TPV_FORM_APARCAR_TICKET share one text here, while
        /// their first-group counterparts differ.
        /// </summary>
        public const string DN_TPV_FORM_APARCAR_TICKET = "Stand by";

        public const string DN_TPV_FORM_MOVIMIENTO_EFECTIVO = "kontant flytninger";

        public const string DN_TPV_INGRESO = "indkomst";

        public const string DN_TPV_RETIRADA = "Udtr=C3=A6kning";

        public const string DN_TPV_NUEVA_LINEA_EFECTIVO = "Kontanter";

        public const string DN_TPV_NUEVA_LINEA_TARJETA = "Kredit kort";

        public const string DN_TPV_NUEVA_LINEA_A_CUENTA = "Kredit til konto";

        public const string DN_TPV_DEUDA_ACTUAL = "Udest=C3=A5ene: ";

        /// <summary>
        /// This value ends with a colon and a space. Appending 12.50 directly yields "Kredit limit:
        /// 12.50", whereas the first group's FR_TPV_LIMITE_CREDITO yields no space before the
        /// amount.
        /// </summary>
        public const string DN_TPV_LIMITE_CREDITO = "Kredit limit: ";

        public const string DN_TPV_TICKET_REGALO = "=C2=BFGavekort?";

        public const string DN_TPV_FILTRAR = "Lav et filter efter produkt navn, reference, ean13 =eller UPC ";

        public const string DN_TPV_COPIAS = "Kopier";


        /// <summary>
        /// This constant sits earlier here than FR_TPV_TICKET_ESTA_VENTA does in the first group.
        /// Declaration order has no effect on const values or on lookup by name.
        /// </summary>
        public const string DN_TPV_TICKET_ESTA_VENTA = "Print kvittering?";

        public const string DN_TPV_IMPOSIBLE_CAMBIO_CANTIDAD = "Kan ikke =C3=A6ndre antallet. Det =indtastede nummer er ikke i det korrekteformat";

        public const string DN_TPV_NO_UNIDADES = "Vare er pt.ikke p=C3=A5 lager. Vil du =tilf=C3=B8je den alligevel?";

        public const string DN_TPV_CREDITO_DISPONIBLE_MENOR = "The client does not have enough =credit to pay this amount. Do you want to do the operation anyway?";

        public const string DN_TPV_IMPOSIBLE_CAMBIO_USUARIO = "Kan ikke =C3=A6ndre brugeren. =Bruger ID er enten forkert eller eksisterer ikke";

        public const string DN_TPV_NO_PUEDE_TENER_PRODUCTOS_DN_CARRITO = "For at lave en samlet =web foresp=C3=B8rgsel kan du ikke have nogen produkter i kurven";

        public const string DN_TPV_HAY_TICKET_ABIERTO = "Der er en igangv=C3=A6rende handel. Er du =sikker p=C3=A5 du vil lukke. Hvis du lukker nu vil den igangv=C3=A6rende =handel g=C3=A5 tabt";

        public const string DN_TPV_LINEA_NO_SELECCIONADA = "Du skal v=C3=A6lge en r=C3=A6kke =f=C3=B8rst";

        public const string DN_TPV_SESION_ABIERTA = "Din computer har en =C3=A5ben session med den =valgte terminal. Vil du forts=C3=A6tte denne session? Hvis du klikker =nej, vil sessionen logge ud";

        public const string DN_TPV_ERROR_AL_PROCESAR_PEDIDO = "Operationen fejlede pga. en fejl i =forbindelsen. Pr=C3=B8v venligst igen";

        public const string DN_TPV_ERROR_AL_IMPRIMIR = "Kunne ikke udskrive. Printeren har =returneret en ukendt fejl";


        /// <summary>
        /// Terminal labels. DN_TPV_TERM_ID has the same text as FR_TPV_TERM_ID.
        /// </summary>
        public const string DN_TPV_TERM_NUEVO = "Ny";

        public const string DN_TPV_TERM_EDITAR = "Redig=C3=A9r";

        public const string DN_TPV_TERM_CONECTAR = "=C3=85ben POS";

        public const string DN_TPV_TERM_CONFIGURAR = "Konfigur=C3=A9r";

        public const string DN_TPV_TERM_CIERRE = "Luk kasse";

        public const string DN_TPV_TERM_HISTORICO = "Historie";

        public const string DN_TPV_TERM_ID = "ID";

        public const string DN_TPV_TERM_NOMBRE = "Navn";

        public const string DN_TPV_TERM_SIGUIENTE_TICKET = "N=C3=A6ste kvitterings nummer";

        public const string DN_TPV_TERM_TERMINALES = "Terminaler";


        public const string DN_TPV_CIE_DESCUADRE = "Ubalance";

        public const string DN_TPV_CIE_TOTAL_DN_CAJA = "Total kontanter";

        public const string DN_TPV_CIE_EFECTIVO_INICIAL = "Kontanter ved start";

        public const string DN_TPV_CIE_TOTAL_RETIRADAS = "Udtr=C3=A6kninger";

        public const string DN_TPV_CIE_TOTAL_INGRESOS = "Indkomst";

        public const string DN_TPV_CIE_TOTAL_VENTAS_A_CUENTA = "Konto betalinger";

        public const string DN_TPV_CIE_TOTAL_VENTAS_TARJETA = "Kort betalinger";

        public const string DN_TPV_CIE_TOTAL_VENTAS_EFECTIVO = "Kontant betalinger";

        public const string DN_TPV_CIE_CERRAR_SESION = "Afslut Session";

        /// <summary>
        /// DN_TPV_CIE_CIERRES_TERMINAL and DN_TPV_CIE_CIERRE_TERMINAL hold different texts here,
        /// unlike their identical first-group counterparts.
        /// </summary>
        public const string DN_TPV_CIE_CIERRES_TERMINAL = "terminal lukninger";

        public const string DN_TPV_CIE_TICKET = "Kvittering";

        public const string DN_TPV_CIE_CIERRE_TERMINAL = "terminal lukning";

        public const string DN_TPV_CIE_EXCEL = "Til Excel";

        public const string DN_TPV_PRODUCTOS_VENDIDOS = "produkter solgt";

        public const string DN_TPV_VENTAS_REALIZADAS = "Salgs Kvantitet";

        public const string DN_TPV_BASE_AL = "Skattem=C3=A6ssig indkomst udg=C3=B8r";

        public const string DN_TPV_IVA_AL = "MOMS udg=C3=B8r";

        public const string DN_TPV_TOTAL_AL = "Total udg=C3=B8r";

        public const string DN_TPV_FORM_DESCUENTO = "Rabat";

        public const string DN_TPV_CANTIDAD = "Bel=C3=B8b";

        public const string DN_TPV_PORCENTAJE = "=C2=BFProcentdel?";


        /// <summary>
        /// DN_CON_EDITAR is declared before DN_CON_ELIMINAR here, while the first group declares
        /// FR_CON_EDITAR last. Order does not matter for constants.
        /// </summary>
        public const string DN_CON_CREAR_CONEXION = "OPRET FORBIINDELSE";

        public const string DN_CON_CONEXIONES = "FORBINDELSER";

        public const string DN_CON_SELECCIONE_NOMBRE_CONEXIÓN = "V=C3=A6lg navnet p=C3=A5 den =forbindelse du vil administrere fra ValvaVan";

        public const string DN_CON_SALIR = "Exit";

        public const string DN_CON_CONECTAR = "FORBIND";

        public const string DN_CON_EDITAR = "REDIG=C3=88R";

        public const string DN_CON_ELIMINAR = "SLET";

        public const string DN_CON_NOMBRE = "Navn p=C3=A5 forbindelse";

        public const string DN_CON_VERSION = "Version";

        public const string DN_CON_CAMBIAR_LICENCIA = "UDSKIFT LICENS";


        public const string DN_TPV_OPC_CABECERA = "Toppen af kvitteringen";

        public const string DN_TPV_OPC_SUBCABECERA = "Under titel p=C3=A5 kvitteringen";

        public const string DN_TPV_OPC_PIE = "Footer p=C3=A5 kvitteringen";

        public const string DN_TPV_OPC_VISIONADO_PRODUCTOS = "Vis produkter og kategorier";

        public const string DN_TPV_OPC_SOLO_IMAGENES = "Kun billeder";

        public const string DN_TPV_OPC_SOLO_TEXTO = "Kun tekst";

        public const string DN_TPV_OPC_IMAGENES_Y_TEXTO = "Billeder og tekst";

        public const string DN_TPV_OPC_ALMACENES = "Varehus";

        public const string DN_TPV_OPC_IMPRESORA = "Printer";

        public const string DN_TPV_OPC_LENTITUD = "Jeg har problemer med langsom udskrift";

        /// <summary>
        /// This name keeps the TPC infix of FR_TPC_OPC_LIMPIAR_IMAGENES.
        /// </summary>
        public const string DN_TPC_OPC_LIMPIAR_IMAGENES = "Rene billeder";

        public const string DN_TPV_OPC_GUARDAR = "Gem";

        /// <summary>
        /// Named DN_TPV_OPC_IMAGDN_TICKET against the first group's FR_TPV_OPC_IMAGEN_TICKET, so
        /// the names differ beyond the prefix.
        /// </summary>
        public const string DN_TPV_OPC_IMAGDN_TICKET = "Billede p=C3=A5 kvittering";

        public const string DN_TPV_OPC_AVISO_STOCK_NEGATIVO = "Ignorer negativ lagerantal";

        public const string DN_TPV_OPC_POR_DEFECTO_NO_IMPRIME_TICKET = "Som default skal der ikke =printes kvittering";

        public const string DN_TPV_OPC_POR_DEFECTO_LINEAS_EDITABLES = "Som default skal produkt =linie kunne redigeres";

        public const string DN_TPV_OPC_RESPETAR_DESCUENTOS_Y_PRECIOS = "Prestashop rabat og =priser";

        public const string DN_TPV_OPC_PRODUCTOS_INACTIVOS = "Vis deaktiverede produkter";

        public const string DN_TPV_OPC_DESACTIVAR_IMAGEN = "Deaktiver billede p=C3=A5 kvittering";

        public const string DN_TPV_OPC_DECIMALES = "antal decimaler";

        public const string DN_TPV_OPC_MULTITIENDA = "Multistore";

        public const string DN_TPV_OPC_TAMANO_TICKET = "Bredde p=C3=A5 kvittering (mm)";

        public const string DN_TPV_OPC_CONFIGURAR_TERMINAL = "Terminal konfiguration";

        public const string DN_TPV_OPC_DESACTIVAR_CARRITO = "Deaktiver kurv oprettelse";

        /// <summary>
        /// Named DN_TPV_OPC_INVERTIR_ORDDN_TICKET against the first group's
        /// FR_TPV_OPC_INVERTIR_ORDEN_TICKET.
        /// </summary>
        public const string DN_TPV_OPC_INVERTIR_ORDDN_TICKET = "K=C3=B8r kvitteringen tilbage.";

        public const string DN_TPV_OPC_MOSTRAR_EMPLEADO = "Vis ekspedientens navn";

        public const string DN_TPV_OPC_MOSTRAR_NUMERO_PEDIDO = "Vis ordre ID";

        /// <summary>
        /// The option labels in this region end here. Later first-group option names have no Danish
        /// text in this class.
        /// </summary>
        public const string DN_TPV_OPC_MOSTRAR_NUMERO_FACTURA = "Vis faktura nummer";

        /// <summary>
        /// The customer-list headers from DN_TPV_ID to DN_TPV_QUANTITY match the first group's set
        /// one for one.
        /// </summary>
        public const string DN_TPV_ID = "ID";

        public const string DN_TPV_SEXO = "K=C3=B8n";

        public const string DN_TPV_APELLIDOS = "Efternavn";

        public const string DN_TPV_MAIL = "Email";

        public const string DN_TPV_EDAD = "Alder";

        public const string DN_TPV_ACTIVO = "Aktiv";

        public const string DN_TPV_NEWS = "Nyhedsbrev";

        public const string DN_TPV_DATE_ADD = "Dato for oprettelse";

        public const string DN_TPV_GROUP = "Gruppe";

        public const string DN_TPV_REFERENCIA = "Reference";

        public const string DN_TPV_CATEGORIA = "Kategori";

        public const string DN_TPV_QUANTITY = "Antal";


        public const string DN_TPV_SOBRE_TOTAL = "G=C3=A6lder hele kvitteringen?";

        public const string DN_TPV_ESTA_SEGURO_CANCELAR_TICKET = "Er du sikker p=C3=A5 du vil =annullere kvitteringen?";

        public const string DN_TPV_PRODUCTO_NO_EXISTE = "Produktet eksisterer ikke. Er du sikker =p=C3=A5 du vil oprette det?";


        public const string DN_TPV_PROD_NOMBRE = "Navn";

        public const string DN_TPV_PROD_REFERENCIA = "Reference";

        public const string DN_TPV_PROD_EAN13 = "EAN13";

        public const string DN_TPV_PROD_UPC = "UPC";

        public const string DN_TPV_PROD_UNIDADES = "Antal";

        public const string DN_TPV_PROD_CAT_DEFECTO = "Default cat.";

        /// <summary>
        /// DN_TPV_PROD_COSTE_SIN_IVA and DN_TPV_PROD_PRECIO_SIN_IVA hold the same text. Neither
        /// contains the zero-width spaces found in FR_TPV_PROD_PRECIO_SIN_IVA.
        /// </summary>
        public const string DN_TPV_PROD_COSTE_SIN_IVA = "Pris uden moms";

        public const string DN_TPV_PROD_PRECIO_SIN_IVA = "Pris uden moms";

        public const string DN_TPV_PROD_REGLA_IMP = "Moms regel";

        public const string DN_TPV_PROD_TOTAL = "Total pris";


        public const string DN_TPV_ENVIOS_ENTRE_TIENDAS = "Levering fra andre lagersteder";


        public const string DN_TPV_RECEPCIONAR_MERCANCIA = "Modtagelse af varer";


        /// <summary>
        /// This is the last constant in the class. First-group names declared after
        /// FR_TPV_CLIENTE_NO_TIENE_DIRECCION have no DN_ counterpart.
        /// </summary>
        public const string DN_TPV_CLIENTE_NO_TIENE_DIRECCION = "Den valgte kunde har ingen =adresse";

        #endregion
    }
}
