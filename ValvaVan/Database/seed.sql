-- Rows a fresh Spanish shop (1.6.1) has and the program reads: shop 1, language es, EUR, Spain with its provinces and IVA, groups, root categories,
-- order states, time zones, configuration keys, one super-admin employee.
-- Employee admin@example.com / admin123; passwd = MD5(cookie key + password), the cookie key of the connection profile.
SET SESSION sql_mode = '';
SET NAMES utf8;
SET @cookie_key = 'Lc7Xq2mZ9vR4tB8nW1yH6pK3sD5fG0jA2eU7iO9lC4xV8bN1mQ6wE3rT';
SET @now = NOW();
-- Shop 1 in its group, its URL, the Spanish language and the euro.
INSERT INTO ps_shop_group (id_shop_group,name,share_customer,share_order,share_stock,active,deleted) VALUES (1,'Default',0,0,0,1,0);
INSERT INTO ps_shop (id_shop,id_shop_group,name,id_category,id_theme,active,deleted) VALUES (1,1,'Tienda demo',2,1,1,0);
INSERT INTO ps_shop_url (id_shop_url,id_shop,domain,domain_ssl,physical_uri,virtual_uri,main,active) VALUES (1,1,'localhost','localhost','/','',1,1);
INSERT INTO ps_lang (id_lang,name,active,iso_code,language_code,date_format_lite,date_format_full,is_rtl) VALUES (1,'Español (Spanish)',1,'es','es-es','d/m/Y','d/m/Y H:i:s',0);
INSERT INTO ps_lang_shop (id_lang,id_shop) VALUES (1,1);
INSERT INTO ps_currency (id_currency,name,iso_code,iso_code_num,sign,blank,format,decimals,conversion_rate,deleted,active) VALUES (1,'Euro','EUR','978','€',1,2,1,1.000000,0,1);
INSERT INTO ps_currency_shop (id_currency,id_shop,conversion_rate) VALUES (1,1,1.000000);
-- Zone Europe and Spain (id 6, as in the shop).
INSERT INTO ps_zone (id_zone,name,active) VALUES (1,'Europe',1);
INSERT INTO ps_zone_shop (id_zone,id_shop) VALUES (1,1);
INSERT INTO ps_country (id_country,id_zone,id_currency,iso_code,call_prefix,active,contains_states,need_identification_number,need_zip_code,zip_code_format,display_tax_label) VALUES (6,1,1,'ES',34,1,1,1,1,'NNNNN',1);
INSERT INTO ps_country_lang (id_country,id_lang,name) VALUES (6,1,'España');
INSERT INTO ps_country_shop (id_country,id_shop) VALUES (6,1);
-- Spain's provinces, zone Europe.
INSERT INTO ps_state (id_country,id_zone,name,iso_code,tax_behavior,active) VALUES
 (6,1,'A Coruña','ES-C',0,1),(6,1,'Álava','ES-VI',0,1),(6,1,'Albacete','ES-AB',0,1),(6,1,'Alicante','ES-A',0,1),(6,1,'Almería','ES-AL',0,1),(6,1,'Asturias','ES-O',0,1),
 (6,1,'Ávila','ES-AV',0,1),(6,1,'Badajoz','ES-BA',0,1),(6,1,'Baleares','ES-PM',0,1),(6,1,'Barcelona','ES-B',0,1),(6,1,'Burgos','ES-BU',0,1),(6,1,'Cáceres','ES-CC',0,1),
 (6,1,'Cádiz','ES-CA',0,1),(6,1,'Cantabria','ES-S',0,1),(6,1,'Castellón','ES-CS',0,1),(6,1,'Ciudad Real','ES-CR',0,1),(6,1,'Córdoba','ES-CO',0,1),(6,1,'Cuenca','ES-CU',0,1),
 (6,1,'Girona','ES-GI',0,1),(6,1,'Granada','ES-GR',0,1),(6,1,'Guadalajara','ES-GU',0,1),(6,1,'Guipúzcoa','ES-SS',0,1),(6,1,'Huelva','ES-H',0,1),(6,1,'Huesca','ES-HU',0,1),
 (6,1,'Jaén','ES-J',0,1),(6,1,'La Rioja','ES-LO',0,1),(6,1,'Las Palmas','ES-GC',0,1),(6,1,'León','ES-LE',0,1),(6,1,'Lleida','ES-L',0,1),(6,1,'Lugo','ES-LU',0,1),
 (6,1,'Madrid','ES-M',0,1),(6,1,'Málaga','ES-MA',0,1),(6,1,'Murcia','ES-MU',0,1),(6,1,'Navarra','ES-NA',0,1),(6,1,'Ourense','ES-OR',0,1),(6,1,'Palencia','ES-P',0,1),
 (6,1,'Pontevedra','ES-PO',0,1),(6,1,'Salamanca','ES-SA',0,1),(6,1,'Santa Cruz de Tenerife','ES-TF',0,1),(6,1,'Segovia','ES-SG',0,1),(6,1,'Sevilla','ES-SE',0,1),(6,1,'Soria','ES-SO',0,1),
 (6,1,'Tarragona','ES-T',0,1),(6,1,'Teruel','ES-TE',0,1),(6,1,'Toledo','ES-TO',0,1),(6,1,'Valencia','ES-V',0,1),(6,1,'Valladolid','ES-VA',0,1),(6,1,'Vizcaya','ES-BI',0,1),
 (6,1,'Zamora','ES-ZA',0,1),(6,1,'Zaragoza','ES-Z',0,1),(6,1,'Ceuta','ES-CE',0,1),(6,1,'Melilla','ES-ML',0,1);
-- Spain's IVA (21 %, 10 %, 4 %), each with its tax rules group and the rule for Spain.
INSERT INTO ps_tax (id_tax,rate,active,deleted) VALUES (1,21.000,1,0),(2,10.000,1,0),(3,4.000,1,0);
INSERT INTO ps_tax_lang (id_tax,id_lang,name) VALUES (1,1,'IVA ES 21%'),(2,1,'IVA ES 10%'),(3,1,'IVA ES 4%');
INSERT INTO ps_tax_rules_group (id_tax_rules_group,name,active,deleted) VALUES (1,'ES Standard Rate (21%)',1,0),(2,'ES Reduced Rate (10%)',1,0),(3,'ES Super Reduced Rate (4%)',1,0);
INSERT INTO ps_tax_rules_group_shop (id_tax_rules_group,id_shop) VALUES (1,1),(2,1),(3,1);
INSERT INTO ps_tax_rule (id_tax_rules_group,id_country,id_state,zipcode_from,zipcode_to,id_tax,behavior,description) VALUES (1,6,0,'0','0',1,0,''),(2,6,0,'0','0',2,0,''),(3,6,0,'0','0',3,0,'');
-- The super-admin profile and employee.
INSERT INTO ps_profile (id_profile) VALUES (1);
INSERT INTO ps_profile_lang (id_lang,id_profile,name) VALUES (1,1,'SuperAdmin');
INSERT INTO ps_employee (id_employee,id_profile,id_lang,lastname,firstname,email,passwd,last_passwd_gen,stats_date_from,stats_date_to,bo_color,bo_theme,default_tab,bo_width,active,id_last_order,id_last_customer_message,id_last_customer)
  VALUES (1,1,1,'Admin','Demo','admin@example.com',MD5(CONCAT(@cookie_key,'admin123')),@now,CURDATE(),CURDATE(),'','default',0,0,1,0,0,0);
INSERT INTO ps_employee_shop (id_employee,id_shop) VALUES (1,1);
-- Customer groups: 1 visitors, 2 guests, 3 customers (PS_CUSTOMER_GROUP).
INSERT INTO ps_group (id_group,reduction,price_display_method,show_prices,date_add,date_upd) VALUES (1,0,0,1,@now,@now),(2,0,0,1,@now,@now),(3,0,0,1,@now,@now);
INSERT INTO ps_group_lang (id_group,id_lang,name) VALUES (1,1,'Visitante'),(2,1,'Invitado'),(3,1,'Cliente');
INSERT INTO ps_group_shop (id_group,id_shop) VALUES (1,1),(2,1),(3,1);
-- Root category and Home.
INSERT INTO ps_category (id_category,id_parent,id_shop_default,level_depth,nleft,nright,active,date_add,date_upd,position,is_root_category) VALUES (1,0,1,0,1,4,1,@now,@now,0,0),(2,1,1,1,2,3,1,@now,@now,0,1);
INSERT INTO ps_category_lang (id_category,id_shop,id_lang,name,description,link_rewrite,meta_description) VALUES (1,1,1,'Raíz','','raiz',''),(2,1,1,'Inicio','','inicio','');
INSERT INTO ps_category_shop (id_category,id_shop,position) VALUES (1,1,0),(2,1,0);
INSERT INTO ps_category_group (id_category,id_group) VALUES (1,1),(1,2),(1,3),(2,1),(2,2),(2,3);
-- Configuration keys the program reads.
INSERT INTO ps_configuration (id_shop_group,id_shop,name,value,date_add,date_upd) VALUES
 (NULL,NULL,'PS_VERSION_DB','1.6.1.25',@now,@now),(NULL,NULL,'PS_LANG_DEFAULT','1',@now,@now),
 (NULL,NULL,'PS_SHOP_DEFAULT','1',@now,@now),(NULL,NULL,'PS_CURRENCY_DEFAULT','1',@now,@now),
 (NULL,NULL,'PS_COUNTRY_DEFAULT','6',@now,@now),(NULL,NULL,'PS_SHOP_COUNTRY_ID','6',@now,@now),(NULL,NULL,'PS_SHOP_STATE_ID','0',@now,@now),
 (NULL,NULL,'PS_PRICE_DISPLAY_PRECISION','2',@now,@now),(NULL,NULL,'PS_ROUND_TYPE','1',@now,@now),(NULL,NULL,'PS_PRICE_ROUND_MODE','2',@now,@now),
 (NULL,NULL,'PS_SHIPPING_FREE_PRICE','0',@now,@now),(NULL,NULL,'PS_SHIPPING_FREE_WEIGHT','0',@now,@now),(NULL,NULL,'PS_SHIPPING_HANDLING','0',@now,@now),(NULL,NULL,'PS_SHIPPING_METHOD','0',@now,@now),
 (NULL,NULL,'PS_FORCE_ASM_NEW_PRODUCT','0',@now,@now),(NULL,NULL,'PS_ADVANCED_STOCK_MANAGEMENT','0',@now,@now),(NULL,NULL,'PS_LEGACY_IMAGES','0',@now,@now),
 (NULL,NULL,'PS_MULTISHOP_FEATURE_ACTIVE','0',@now,@now),(NULL,NULL,'PS_SSL_ENABLED','0',@now,@now),(NULL,NULL,'PS_TAX_ADDRESS_TYPE','id_address_delivery',@now,@now),
 (NULL,NULL,'PS_INVOICE_PREFIX','FA',@now,@now),(NULL,NULL,'PS_INVOICE_START_NUMBER','1',@now,@now),(NULL,NULL,'PS_INVOICE_RESET','0',@now,@now),
 (NULL,NULL,'PS_SHOP_NAME','Tienda demo',@now,@now),(NULL,NULL,'PS_SHOP_EMAIL','shop@example.com',@now,@now),
 (NULL,NULL,'PS_SHOP_DETAILS','',@now,@now),(NULL,NULL,'PS_SHOP_ADDR1','',@now,@now),(NULL,NULL,'PS_SHOP_PHONE','',@now,@now),(NULL,NULL,'PS_SHOP_FAX','',@now,@now),
 (NULL,NULL,'PS_WEIGHT_UNIT','kg',@now,@now),(NULL,NULL,'PS_DIMENSION_UNIT','cm',@now,@now),(NULL,NULL,'PS_VOLUME_UNIT','cl',@now,@now),(NULL,NULL,'PS_DISTANCE_UNIT','km',@now,@now),
 (NULL,NULL,'PS_TIMEZONE','Europe/Madrid',@now,@now),(NULL,NULL,'PS_SPECIFIC_PRICE_PRIORITIES','id_shop;id_currency;id_country;id_group',@now,@now),
 (NULL,NULL,'PS_PACK_STOCK_TYPE','0',@now,@now),(NULL,NULL,'PS_COMBINATION_FEATURE_ACTIVE','1',@now,@now),(NULL,NULL,'PS_CUSTOMER_GROUP','3',@now,@now);
-- The shop's order states and the PS_OS_* keys that name them.
INSERT INTO ps_order_state (id_order_state,invoice,send_email,module_name,color,unremovable,hidden,logable,delivery,shipped,paid,deleted) VALUES
 (1,0,1,'cheque','#4169E1',1,0,0,0,0,0,0),(2,1,1,'','#32CD32',1,0,1,0,0,1,0),(3,1,1,'','#FF8C00',1,0,1,1,0,1,0),(4,1,1,'','#8A2BE2',1,0,1,1,1,1,0),
 (5,1,0,'','#108510',1,0,1,1,1,1,0),(6,0,1,'','#DC143C',1,0,0,0,0,0,0),(7,1,1,'','#ec2e15',1,0,0,0,0,1,0),(8,0,1,'','#8f0621',1,0,0,0,0,0,0),
 (9,1,1,'','#FF69B4',1,0,0,0,0,1,0),(10,0,1,'bankwire','#4169E1',1,0,0,0,0,0,0),(11,1,1,'','#32CD32',1,0,1,0,0,1,0),(12,0,1,'','#FF69B4',1,0,0,0,0,0,0),
 (13,0,1,'cashondelivery','#4169E1',1,0,0,0,0,0,0);
INSERT INTO ps_order_state_lang (id_order_state,id_lang,name,template) VALUES
 (1,1,'En espera de pago por cheque','cheque'),(2,1,'Pago aceptado','payment'),(3,1,'Preparación en curso','preparation'),(4,1,'Enviado','shipped'),
 (5,1,'Entregado',''),(6,1,'Cancelado','order_canceled'),(7,1,'Reembolsado','refund'),(8,1,'Error en pago','payment_error'),
 (9,1,'Pedido pendiente por falta de stock (pagado)','outofstock'),(10,1,'En espera de pago por transferencia bancaria','bankwire'),(11,1,'Pago remoto aceptado','payment'),
 (12,1,'Pedido pendiente por falta de stock (no pagado)','outofstock'),(13,1,'En espera de validación por contra reembolso','cod_validation');
INSERT INTO ps_configuration (id_shop_group,id_shop,name,value,date_add,date_upd) VALUES
 (NULL,NULL,'PS_OS_CHEQUE','1',@now,@now),(NULL,NULL,'PS_OS_PAYMENT','2',@now,@now),(NULL,NULL,'PS_OS_PREPARATION','3',@now,@now),(NULL,NULL,'PS_OS_SHIPPING','4',@now,@now),
 (NULL,NULL,'PS_OS_DELIVERED','5',@now,@now),(NULL,NULL,'PS_OS_CANCELED','6',@now,@now),(NULL,NULL,'PS_OS_REFUND','7',@now,@now),(NULL,NULL,'PS_OS_ERROR','8',@now,@now),
 (NULL,NULL,'PS_OS_OUTOFSTOCK','9',@now,@now),(NULL,NULL,'PS_OS_OUTOFSTOCK_PAID','9',@now,@now),(NULL,NULL,'PS_OS_BANKWIRE','10',@now,@now),(NULL,NULL,'PS_OS_PAYPAL','11',@now,@now),
 (NULL,NULL,'PS_OS_WS_PAYMENT','11',@now,@now),(NULL,NULL,'PS_OS_OUTOFSTOCK_UNPAID','12',@now,@now),(NULL,NULL,'PS_OS_COD_VALIDATION','13',@now,@now);
-- The time zones the shop offers.
INSERT INTO ps_timezone (name) VALUES
 ('Africa/Abidjan'),('Africa/Accra'),('Africa/Addis_Ababa'),('Africa/Algiers'),('Africa/Asmara'),('Africa/Asmera'),('Africa/Bamako'),('Africa/Bangui'),
 ('Africa/Banjul'),('Africa/Bissau'),('Africa/Blantyre'),('Africa/Brazzaville'),('Africa/Bujumbura'),('Africa/Cairo'),('Africa/Casablanca'),('Africa/Ceuta'),
 ('Africa/Conakry'),('Africa/Dakar'),('Africa/Dar_es_Salaam'),('Africa/Djibouti'),('Africa/Douala'),('Africa/El_Aaiun'),('Africa/Freetown'),('Africa/Gaborone'),
 ('Africa/Harare'),('Africa/Johannesburg'),('Africa/Juba'),('Africa/Kampala'),('Africa/Khartoum'),('Africa/Kigali'),('Africa/Kinshasa'),('Africa/Lagos'),
 ('Africa/Libreville'),('Africa/Lome'),('Africa/Luanda'),('Africa/Lubumbashi'),('Africa/Lusaka'),('Africa/Malabo'),('Africa/Maputo'),('Africa/Maseru'),
 ('Africa/Mbabane'),('Africa/Mogadishu'),('Africa/Monrovia'),('Africa/Nairobi'),('Africa/Ndjamena'),('Africa/Niamey'),('Africa/Nouakchott'),('Africa/Ouagadougou'),
 ('Africa/Porto-Novo'),('Africa/Sao_Tome'),('Africa/Timbuktu'),('Africa/Tripoli'),('Africa/Tunis'),('Africa/Windhoek'),('America/Adak'),('America/Anchorage'),
 ('America/Anguilla'),('America/Antigua'),('America/Araguaina'),('America/Argentina/Buenos_Aires'),('America/Argentina/Catamarca'),('America/Argentina/ComodRivadavia'),('America/Argentina/Cordoba'),('America/Argentina/Jujuy'),
 ('America/Argentina/La_Rioja'),('America/Argentina/Mendoza'),('America/Argentina/Rio_Gallegos'),('America/Argentina/Salta'),('America/Argentina/San_Juan'),('America/Argentina/San_Luis'),('America/Argentina/Tucuman'),('America/Argentina/Ushuaia'),
 ('America/Aruba'),('America/Asuncion'),('America/Atikokan'),('America/Atka'),('America/Bahia'),('America/Bahia_Banderas'),('America/Barbados'),('America/Belem'),
 ('America/Belize'),('America/Blanc-Sablon'),('America/Boa_Vista'),('America/Bogota'),('America/Boise'),('America/Buenos_Aires'),('America/Cambridge_Bay'),('America/Campo_Grande'),
 ('America/Cancun'),('America/Caracas'),('America/Catamarca'),('America/Cayenne'),('America/Cayman'),('America/Chicago'),('America/Chihuahua'),('America/Ciudad_Juarez'),
 ('America/Coral_Harbour'),('America/Cordoba'),('America/Costa_Rica'),('America/Coyhaique'),('America/Creston'),('America/Cuiaba'),('America/Curacao'),('America/Danmarkshavn'),
 ('America/Dawson'),('America/Dawson_Creek'),('America/Denver'),('America/Detroit'),('America/Dominica'),('America/Edmonton'),('America/Eirunepe'),('America/El_Salvador'),
 ('America/Ensenada'),('America/Fort_Nelson'),('America/Fort_Wayne'),('America/Fortaleza'),('America/Glace_Bay'),('America/Godthab'),('America/Goose_Bay'),('America/Grand_Turk'),
 ('America/Grenada'),('America/Guadeloupe'),('America/Guatemala'),('America/Guayaquil'),('America/Guyana'),('America/Halifax'),('America/Havana'),('America/Hermosillo'),
 ('America/Indiana/Indianapolis'),('America/Indiana/Knox'),('America/Indiana/Marengo'),('America/Indiana/Petersburg'),('America/Indiana/Tell_City'),('America/Indiana/Vevay'),('America/Indiana/Vincennes'),('America/Indiana/Winamac'),
 ('America/Indianapolis'),('America/Inuvik'),('America/Iqaluit'),('America/Jamaica'),('America/Jujuy'),('America/Juneau'),('America/Kentucky/Louisville'),('America/Kentucky/Monticello'),
 ('America/Knox_IN'),('America/Kralendijk'),('America/La_Paz'),('America/Lima'),('America/Los_Angeles'),('America/Louisville'),('America/Lower_Princes'),('America/Maceio'),
 ('America/Managua'),('America/Manaus'),('America/Marigot'),('America/Martinique'),('America/Matamoros'),('America/Mazatlan'),('America/Mendoza'),('America/Menominee'),
 ('America/Merida'),('America/Metlakatla'),('America/Mexico_City'),('America/Miquelon'),('America/Moncton'),('America/Monterrey'),('America/Montevideo'),('America/Montreal'),
 ('America/Montserrat'),('America/Nassau'),('America/New_York'),('America/Nipigon'),('America/Nome'),('America/Noronha'),('America/North_Dakota/Beulah'),('America/North_Dakota/Center'),
 ('America/North_Dakota/New_Salem'),('America/Nuuk'),('America/Ojinaga'),('America/Panama'),('America/Pangnirtung'),('America/Paramaribo'),('America/Phoenix'),('America/Port-au-Prince'),
 ('America/Port_of_Spain'),('America/Porto_Acre'),('America/Porto_Velho'),('America/Puerto_Rico'),('America/Punta_Arenas'),('America/Rainy_River'),('America/Rankin_Inlet'),('America/Recife'),
 ('America/Regina'),('America/Resolute'),('America/Rio_Branco'),('America/Rosario'),('America/Santa_Isabel'),('America/Santarem'),('America/Santiago'),('America/Santo_Domingo'),
 ('America/Sao_Paulo'),('America/Scoresbysund'),('America/Shiprock'),('America/Sitka'),('America/St_Barthelemy'),('America/St_Johns'),('America/St_Kitts'),('America/St_Lucia'),
 ('America/St_Thomas'),('America/St_Vincent'),('America/Swift_Current'),('America/Tegucigalpa'),('America/Thule'),('America/Thunder_Bay'),('America/Tijuana'),('America/Toronto'),
 ('America/Tortola'),('America/Vancouver'),('America/Virgin'),('America/Whitehorse'),('America/Winnipeg'),('America/Yakutat'),('America/Yellowknife'),('Antarctica/Casey'),
 ('Antarctica/Davis'),('Antarctica/DumontDUrville'),('Antarctica/Macquarie'),('Antarctica/Mawson'),('Antarctica/McMurdo'),('Antarctica/Palmer'),('Antarctica/Rothera'),('Antarctica/South_Pole'),
 ('Antarctica/Syowa'),('Antarctica/Troll'),('Antarctica/Vostok'),('Arctic/Longyearbyen'),('Asia/Aden'),('Asia/Almaty'),('Asia/Amman'),('Asia/Anadyr'),
 ('Asia/Aqtau'),('Asia/Aqtobe'),('Asia/Ashgabat'),('Asia/Ashkhabad'),('Asia/Atyrau'),('Asia/Baghdad'),('Asia/Bahrain'),('Asia/Baku'),
 ('Asia/Bangkok'),('Asia/Barnaul'),('Asia/Beirut'),('Asia/Bishkek'),('Asia/Brunei'),('Asia/Calcutta'),('Asia/Chita'),('Asia/Choibalsan'),
 ('Asia/Chongqing'),('Asia/Chungking'),('Asia/Colombo'),('Asia/Dacca'),('Asia/Damascus'),('Asia/Dhaka'),('Asia/Dili'),('Asia/Dubai'),
 ('Asia/Dushanbe'),('Asia/Famagusta'),('Asia/Gaza'),('Asia/Harbin'),('Asia/Hebron'),('Asia/Ho_Chi_Minh'),('Asia/Hong_Kong'),('Asia/Hovd'),
 ('Asia/Irkutsk'),('Asia/Istanbul'),('Asia/Jakarta'),('Asia/Jayapura'),('Asia/Jerusalem'),('Asia/Kabul'),('Asia/Kamchatka'),('Asia/Karachi'),
 ('Asia/Kashgar'),('Asia/Kathmandu'),('Asia/Katmandu'),('Asia/Khandyga'),('Asia/Kolkata'),('Asia/Krasnoyarsk'),('Asia/Kuala_Lumpur'),('Asia/Kuching'),
 ('Asia/Kuwait'),('Asia/Macao'),('Asia/Macau'),('Asia/Magadan'),('Asia/Makassar'),('Asia/Manila'),('Asia/Muscat'),('Asia/Nicosia'),
 ('Asia/Novokuznetsk'),('Asia/Novosibirsk'),('Asia/Omsk'),('Asia/Oral'),('Asia/Phnom_Penh'),('Asia/Pontianak'),('Asia/Pyongyang'),('Asia/Qatar'),
 ('Asia/Qostanay'),('Asia/Qyzylorda'),('Asia/Rangoon'),('Asia/Riyadh'),('Asia/Saigon'),('Asia/Sakhalin'),('Asia/Samarkand'),('Asia/Seoul'),
 ('Asia/Shanghai'),('Asia/Singapore'),('Asia/Srednekolymsk'),('Asia/Taipei'),('Asia/Tashkent'),('Asia/Tbilisi'),('Asia/Tehran'),('Asia/Tel_Aviv'),
 ('Asia/Thimbu'),('Asia/Thimphu'),('Asia/Tokyo'),('Asia/Tomsk'),('Asia/Ujung_Pandang'),('Asia/Ulaanbaatar'),('Asia/Ulan_Bator'),('Asia/Urumqi'),
 ('Asia/Ust-Nera'),('Asia/Vientiane'),('Asia/Vladivostok'),('Asia/Yakutsk'),('Asia/Yangon'),('Asia/Yekaterinburg'),('Asia/Yerevan'),('Atlantic/Azores'),
 ('Atlantic/Bermuda'),('Atlantic/Canary'),('Atlantic/Cape_Verde'),('Atlantic/Faeroe'),('Atlantic/Faroe'),('Atlantic/Jan_Mayen'),('Atlantic/Madeira'),('Atlantic/Reykjavik'),
 ('Atlantic/South_Georgia'),('Atlantic/St_Helena'),('Atlantic/Stanley'),('Australia/ACT'),('Australia/Adelaide'),('Australia/Brisbane'),('Australia/Broken_Hill'),('Australia/Canberra'),
 ('Australia/Currie'),('Australia/Darwin'),('Australia/Eucla'),('Australia/Hobart'),('Australia/LHI'),('Australia/Lindeman'),('Australia/Lord_Howe'),('Australia/Melbourne'),
 ('Australia/NSW'),('Australia/North'),('Australia/Perth'),('Australia/Queensland'),('Australia/South'),('Australia/Sydney'),('Australia/Tasmania'),('Australia/Victoria'),
 ('Australia/West'),('Australia/Yancowinna'),('Europe/Amsterdam'),('Europe/Andorra'),('Europe/Astrakhan'),('Europe/Athens'),('Europe/Belfast'),('Europe/Belgrade'),
 ('Europe/Berlin'),('Europe/Bratislava'),('Europe/Brussels'),('Europe/Bucharest'),('Europe/Budapest'),('Europe/Busingen'),('Europe/Chisinau'),('Europe/Copenhagen'),
 ('Europe/Dublin'),('Europe/Gibraltar'),('Europe/Guernsey'),('Europe/Helsinki'),('Europe/Isle_of_Man'),('Europe/Istanbul'),('Europe/Jersey'),('Europe/Kaliningrad'),
 ('Europe/Kiev'),('Europe/Kirov'),('Europe/Kyiv'),('Europe/Lisbon'),('Europe/Ljubljana'),('Europe/London'),('Europe/Luxembourg'),('Europe/Madrid'),
 ('Europe/Malta'),('Europe/Mariehamn'),('Europe/Minsk'),('Europe/Monaco'),('Europe/Moscow'),('Europe/Nicosia'),('Europe/Oslo'),('Europe/Paris'),
 ('Europe/Podgorica'),('Europe/Prague'),('Europe/Riga'),('Europe/Rome'),('Europe/Samara'),('Europe/San_Marino'),('Europe/Sarajevo'),('Europe/Saratov'),
 ('Europe/Simferopol'),('Europe/Skopje'),('Europe/Sofia'),('Europe/Stockholm'),('Europe/Tallinn'),('Europe/Tirane'),('Europe/Tiraspol'),('Europe/Ulyanovsk'),
 ('Europe/Uzhgorod'),('Europe/Vaduz'),('Europe/Vatican'),('Europe/Vienna'),('Europe/Vilnius'),('Europe/Volgograd'),('Europe/Warsaw'),('Europe/Zagreb'),
 ('Europe/Zaporozhye'),('Europe/Zurich'),('Indian/Antananarivo'),('Indian/Chagos'),('Indian/Christmas'),('Indian/Cocos'),('Indian/Comoro'),('Indian/Kerguelen'),
 ('Indian/Mahe'),('Indian/Maldives'),('Indian/Mauritius'),('Indian/Mayotte'),('Indian/Reunion'),('Pacific/Apia'),('Pacific/Auckland'),('Pacific/Bougainville'),
 ('Pacific/Chatham'),('Pacific/Chuuk'),('Pacific/Easter'),('Pacific/Efate'),('Pacific/Enderbury'),('Pacific/Fakaofo'),('Pacific/Fiji'),('Pacific/Funafuti'),
 ('Pacific/Galapagos'),('Pacific/Gambier'),('Pacific/Guadalcanal'),('Pacific/Guam'),('Pacific/Honolulu'),('Pacific/Johnston'),('Pacific/Kanton'),('Pacific/Kiritimati'),
 ('Pacific/Kosrae'),('Pacific/Kwajalein'),('Pacific/Majuro'),('Pacific/Marquesas'),('Pacific/Midway'),('Pacific/Nauru'),('Pacific/Niue'),('Pacific/Norfolk'),
 ('Pacific/Noumea'),('Pacific/Pago_Pago'),('Pacific/Palau'),('Pacific/Pitcairn'),('Pacific/Pohnpei'),('Pacific/Ponape'),('Pacific/Port_Moresby'),('Pacific/Rarotonga'),
 ('Pacific/Saipan'),('Pacific/Samoa'),('Pacific/Tahiti'),('Pacific/Tarawa'),('Pacific/Tongatapu'),('Pacific/Truk'),('Pacific/Wake'),('Pacific/Wallis'),
 ('Pacific/Yap'),('UTC');
-- The program's own settings tables: backup check, payment methods, TPV loyalty settings.
INSERT INTO ps_idx_ic_configuration (config_name,config_value) VALUES ('hook_wait_timeout','8000');
INSERT INTO ps_in_payment_method (id_payment_method,account_id,name,description,is_paid,is_cash,is_factured,is_payment_due,due_number,days_between_due,tpv_disponibility,first_day_on_creation) VALUES
 (1,1,'Efectivo','Cobro en metálico',1,1,1,0,0,0,1,0),(2,2,'Tarjeta','Cobro mediante tarjeta de crédito o débito',1,0,1,0,0,0,1,0),(3,3,'A Cuenta','Cobro sobre el crédito del cliente',0,0,0,0,0,0,1,0);
INSERT INTO ps_tpv_loyalty_setting (ratio,one_point,decimal_points,points_with_sales,alert_points,loyalty_method,voucher_name,voucher_prefix,voucher_for_x_points,compatibility,share_settings) VALUES (0,0,0,0,0,0,'','',0,1,1);
-- Stock movement reasons and their keys.
INSERT INTO ps_stock_mvt_reason (id_stock_mvt_reason,sign,date_add,date_upd,deleted) VALUES (1,'1',@now,@now,0),(2,'-1',@now,@now,0),(3,'-1',@now,@now,0),(4,'1',@now,@now,0),(5,'-1',@now,@now,0),(6,'-1',@now,@now,0),(7,'1',@now,@now,0),(8,'1',@now,@now,0);
INSERT INTO ps_stock_mvt_reason_lang (id_stock_mvt_reason,id_lang,name) VALUES (1,1,'Aumentar'),(2,1,'Disminuir'),(3,1,'Pedido de cliente'),(4,1,'Regularización tras inventario'),(5,1,'Regularización tras inventario'),(6,1,'Transferencia a otro almacén'),(7,1,'Transferencia desde otro almacén'),(8,1,'Pedido a proveedor');
INSERT INTO ps_configuration (id_shop_group,id_shop,name,value,date_add,date_upd) VALUES (NULL,NULL,'PS_STOCK_MVT_INC_REASON_DEFAULT','1',@now,@now),(NULL,NULL,'PS_STOCK_MVT_DEC_REASON_DEFAULT','2',@now,@now),(NULL,NULL,'PS_STOCK_CUSTOMER_ORDER_REASON','3',@now,@now);
-- The loyalty module's keys and states (awarded on delivered, cancelled on cancelled).
INSERT INTO ps_configuration (id_shop_group,id_shop,name,value,date_add,date_upd) VALUES (NULL,NULL,'PS_LOYALTY_POINT_VALUE','0.20',@now,@now),(NULL,NULL,'PS_LOYALTY_MINIMAL','0',@now,@now),(NULL,NULL,'PS_LOYALTY_POINT_RATE','10',@now,@now),(NULL,NULL,'PS_LOYALTY_NONE_AWARD','1',@now,@now),(NULL,NULL,'PS_LOYALTY_TAX','0',@now,@now),(NULL,NULL,'PS_LOYALTY_VALIDITY_PERIOD','0',@now,@now),(NULL,NULL,'PS_LOYALTY_VOUCHER_CATEGORY','2',@now,@now),(NULL,NULL,'PS_LOYALTY_VOUCHER_DETAILS','',@now,@now);
INSERT INTO ps_configuration_lang (id_configuration,id_lang,value,date_upd) SELECT id_configuration,1,'Loyalty reward',@now FROM ps_configuration WHERE name = 'PS_LOYALTY_VOUCHER_DETAILS';
INSERT INTO ps_loyalty_state (id_loyalty_state,id_order_state) VALUES (1,0),(2,5),(3,6),(4,0),(5,0);
INSERT INTO ps_loyalty_state_lang (id_loyalty_state,id_lang,name) VALUES (1,1,'Pendiente de validación'),(2,1,'Disponible'),(3,1,'Cancelado'),(4,1,'Ya convertido'),(5,1,'No disponible en descuentos');
