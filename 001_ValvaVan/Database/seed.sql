-- Rows the program needs to start: shop 1, language es, currency, country ES, groups, root categories, configuration keys, one super-admin employee.
-- Employee admin@example.com / admin123; passwd = MD5(cookie key + password), the cookie key of the connection profile.
SET SESSION sql_mode = '';
SET NAMES utf8;
SET @cookie_key = 'Lc7Xq2mZ9vR4tB8nW1yH6pK3sD5fG0jA2eU7iO9lC4xV8bN1mQ6wE3rT';
SET @now = NOW();
INSERT INTO ps_shop_group (id_shop_group,name,share_customer,share_order,share_stock,active,deleted) VALUES (1,'Default',0,0,0,1,0);
INSERT INTO ps_shop (id_shop,id_shop_group,name,id_category,id_theme,active,deleted) VALUES (1,1,'Tienda demo',2,1,1,0);
INSERT INTO ps_shop_url (id_shop_url,id_shop,domain,domain_ssl,physical_uri,virtual_uri,main,active) VALUES (1,1,'localhost','localhost','/','',1,1);
INSERT INTO ps_lang (id_lang,name,active,iso_code,language_code,date_format_lite,date_format_full,is_rtl) VALUES (1,'Español (Spanish)',1,'es','es-es','d/m/Y','d/m/Y H:i:s',0);
INSERT INTO ps_lang_shop (id_lang,id_shop) VALUES (1,1);
INSERT INTO ps_currency (id_currency,name,iso_code,iso_code_num,sign,blank,format,decimals,conversion_rate,deleted,active) VALUES (1,'Euro','EUR','978','€',1,2,1,1.000000,0,1);
INSERT INTO ps_currency_shop (id_currency,id_shop,conversion_rate) VALUES (1,1,1.000000);
INSERT INTO ps_zone (id_zone,name,active) VALUES (1,'Europe',1);
INSERT INTO ps_country (id_country,id_zone,id_currency,iso_code,call_prefix,active,contains_states,need_identification_number,need_zip_code,zip_code_format,display_tax_label) VALUES (6,1,0,'ES',34,1,0,1,1,'NNNNN',1);
INSERT INTO ps_country_lang (id_country,id_lang,name) VALUES (6,1,'España');
INSERT INTO ps_country_shop (id_country,id_shop) VALUES (6,1);
INSERT INTO ps_profile (id_profile) VALUES (1);
INSERT INTO ps_profile_lang (id_lang,id_profile,name) VALUES (1,1,'SuperAdmin');
INSERT INTO ps_employee (id_employee,id_profile,id_lang,lastname,firstname,email,passwd,last_passwd_gen,stats_date_from,stats_date_to,bo_color,bo_theme,default_tab,bo_width,active,id_last_order,id_last_customer_message,id_last_customer)
  VALUES (1,1,1,'Admin','Demo','admin@example.com',MD5(CONCAT(@cookie_key,'admin123')),@now,CURDATE(),CURDATE(),'','default',0,0,1,0,0,0);
INSERT INTO ps_employee_shop (id_employee,id_shop) VALUES (1,1);
INSERT INTO ps_group (id_group,reduction,price_display_method,show_prices,date_add,date_upd) VALUES (1,0,0,1,@now,@now),(2,0,0,1,@now,@now),(3,0,0,1,@now,@now);
INSERT INTO ps_group_lang (id_group,id_lang,name) VALUES (1,1,'Visitante'),(2,1,'Invitado'),(3,1,'Cliente');
INSERT INTO ps_group_shop (id_group,id_shop) VALUES (1,1),(2,1),(3,1);
INSERT INTO ps_category (id_category,id_parent,id_shop_default,level_depth,nleft,nright,active,date_add,date_upd,position,is_root_category) VALUES (1,0,1,0,1,4,1,@now,@now,0,0),(2,1,1,1,2,3,1,@now,@now,0,1);
INSERT INTO ps_category_lang (id_category,id_shop,id_lang,name,description,link_rewrite,meta_description) VALUES (1,1,1,'Raíz','','raiz',''),(2,1,1,'Inicio','','inicio','');
INSERT INTO ps_category_shop (id_category,id_shop,position) VALUES (1,1,0),(2,1,0);
INSERT INTO ps_category_group (id_category,id_group) VALUES (1,1),(1,2),(1,3),(2,1),(2,2),(2,3);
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
 (NULL,NULL,'PS_WEIGHT_UNIT','kg',@now,@now),(NULL,NULL,'PS_DIMENSION_UNIT','cm',@now,@now),(NULL,NULL,'PS_VOLUME_UNIT','cl',@now,@now),(NULL,NULL,'PS_DISTANCE_UNIT','km',@now,@now),
 (NULL,NULL,'PS_TIMEZONE','Europe/Madrid',@now,@now),(NULL,NULL,'PS_SPECIFIC_PRICE_PRIORITIES','id_shop;id_currency;id_country;id_group',@now,@now),
 (NULL,NULL,'PS_PACK_STOCK_TYPE','0',@now,@now),(NULL,NULL,'PS_COMBINATION_FEATURE_ACTIVE','1',@now,@now),(NULL,NULL,'PS_CUSTOMER_GROUP','3',@now,@now);
INSERT INTO ps_idx_ic_configuration (config_name,config_value) VALUES ('hook_wait_timeout','8000');
INSERT INTO ps_in_payment_method (id_payment_method,account_id,name,description,is_paid,is_cash,is_factured,is_payment_due,due_number,days_between_due,tpv_disponibility,first_day_on_creation) VALUES
 (1,1,'Efectivo','Cobro en metálico',1,1,1,0,0,0,1,0),(2,2,'Tarjeta','Cobro mediante tarjeta de crédito o débito',1,0,1,0,0,0,1,0),(3,3,'A Cuenta','Cobro sobre el crédito del cliente',0,0,0,0,0,0,1,0);
INSERT INTO ps_tpv_loyalty_setting (ratio,one_point,decimal_points,points_with_sales,alert_points,loyalty_method,voucher_name,voucher_prefix,voucher_for_x_points,compatibility,share_settings) VALUES (0,0,0,0,0,0,'','',0,1,1);
INSERT INTO ps_stock_mvt_reason (id_stock_mvt_reason,sign,date_add,date_upd,deleted) VALUES (1,'1',@now,@now,0),(2,'-1',@now,@now,0),(3,'-1',@now,@now,0),(4,'1',@now,@now,0),(5,'-1',@now,@now,0),(6,'-1',@now,@now,0),(7,'1',@now,@now,0),(8,'1',@now,@now,0);
INSERT INTO ps_stock_mvt_reason_lang (id_stock_mvt_reason,id_lang,name) VALUES (1,1,'Aumentar'),(2,1,'Disminuir'),(3,1,'Pedido de cliente'),(4,1,'Regularización tras inventario'),(5,1,'Regularización tras inventario'),(6,1,'Transferencia a otro almacén'),(7,1,'Transferencia desde otro almacén'),(8,1,'Pedido a proveedor');
INSERT INTO ps_configuration (id_shop_group,id_shop,name,value,date_add,date_upd) VALUES (NULL,NULL,'PS_STOCK_MVT_INC_REASON_DEFAULT','1',@now,@now),(NULL,NULL,'PS_STOCK_MVT_DEC_REASON_DEFAULT','2',@now,@now);
INSERT INTO ps_configuration (id_shop_group,id_shop,name,value,date_add,date_upd) VALUES (NULL,NULL,'PS_LOYALTY_POINT_VALUE','0.20',@now,@now),(NULL,NULL,'PS_LOYALTY_MINIMAL','0',@now,@now),(NULL,NULL,'PS_LOYALTY_POINT_RATE','10',@now,@now),(NULL,NULL,'PS_LOYALTY_NONE_AWARD','1',@now,@now),(NULL,NULL,'PS_LOYALTY_TAX','0',@now,@now),(NULL,NULL,'PS_LOYALTY_VALIDITY_PERIOD','0',@now,@now);
INSERT INTO ps_loyalty_state (id_loyalty_state,id_order_state) VALUES (1,0),(2,5),(3,6),(4,0),(5,0);
INSERT INTO ps_loyalty_state_lang (id_loyalty_state,id_lang,name) VALUES (1,1,'Pendiente de validación'),(2,1,'Disponible'),(3,1,'Cancelado'),(4,1,'Ya convertido'),(5,1,'No disponible en descuentos');
