-- Tables of the shop database the program reads and writes (prefix ps_), for MariaDB with sql_mode=''.
SET SESSION sql_mode = '';
SET NAMES utf8;

CREATE TABLE IF NOT EXISTS `ps_access` (
  `id_profile` INT(11) NOT NULL DEFAULT 0,
  `id_tab` INT(11) NOT NULL DEFAULT 0,
  `view` TINYINT(1) NOT NULL DEFAULT 0,
  `add` TINYINT(1) NOT NULL DEFAULT 0,
  `edit` TINYINT(1) NOT NULL DEFAULT 0,
  `delete` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_profile`,`id_tab`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_accessory` (
  `id_product_1` INT(11) NOT NULL DEFAULT 0,
  `id_product_2` INT(11) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_address` (
  `id_address` INT(11) NOT NULL AUTO_INCREMENT,
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `id_state` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_manufacturer` INT(11) NOT NULL DEFAULT 0,
  `id_supplier` INT(11) NOT NULL DEFAULT 0,
  `id_warehouse` INT(11) NOT NULL DEFAULT 0,
  `alias` VARCHAR(255) NOT NULL DEFAULT '',
  `company` VARCHAR(255) NOT NULL DEFAULT '',
  `lastname` VARCHAR(255) NOT NULL DEFAULT '',
  `firstname` VARCHAR(255) NOT NULL DEFAULT '',
  `address1` VARCHAR(255) NOT NULL DEFAULT '',
  `address2` VARCHAR(255) NOT NULL DEFAULT '',
  `postcode` VARCHAR(255) NOT NULL DEFAULT '',
  `city` VARCHAR(255) NOT NULL DEFAULT '',
  `other` TEXT NULL,
  `phone` VARCHAR(255) NOT NULL DEFAULT '',
  `phone_mobile` VARCHAR(255) NOT NULL DEFAULT '',
  `vat_number` VARCHAR(255) NOT NULL DEFAULT '',
  `dni` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `date_upd` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_address`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_address_format` (
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `format` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_country`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_advice` (
  `id_advice` INT(11) NOT NULL AUTO_INCREMENT,
  `id_ps_advice` INT(11) NOT NULL DEFAULT 0,
  `id_tab` INT(11) NOT NULL DEFAULT 0,
  `ids_tab` VARCHAR(255) NOT NULL DEFAULT '',
  `validated` VARCHAR(255) NOT NULL DEFAULT '',
  `location` VARCHAR(255) NOT NULL DEFAULT '',
  `selector` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_advice`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_advice_lang` (
  `id_advice` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `html` TEXT NULL,
  PRIMARY KEY (`id_advice`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_alias` (
  `id_alias` INT(11) NOT NULL AUTO_INCREMENT,
  `alias` VARCHAR(255) NOT NULL DEFAULT '',
  `search` VARCHAR(255) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_alias`),
  UNIQUE KEY `alias` (`alias`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_attachment` (
  `id_attachment` INT(11) NOT NULL AUTO_INCREMENT,
  `file` VARCHAR(255) NOT NULL DEFAULT '',
  `file_name` VARCHAR(255) NOT NULL DEFAULT '',
  `mime` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_attachment`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_attachment_lang` (
  `id_attachment` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  PRIMARY KEY (`id_attachment`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_attribute` (
  `id_attribute` INT(11) NOT NULL AUTO_INCREMENT,
  `id_attribute_group` INT(11) NOT NULL DEFAULT 0,
  `color` VARCHAR(255) NOT NULL DEFAULT '',
  `position` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_attribute`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_attribute_group` (
  `id_attribute_group` INT(11) NOT NULL AUTO_INCREMENT,
  `is_color_group` TINYINT(1) NOT NULL DEFAULT 0,
  `group_type` VARCHAR(255) NOT NULL DEFAULT '',
  `position` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_attribute_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_attribute_group_lang` (
  `id_attribute_group` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `public_name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_attribute_group`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_attribute_group_shop` (
  `id_attribute_group` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_attribute_group`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_attribute_impact` (
  `id_attribute_impact` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_attribute` INT(11) NOT NULL DEFAULT 0,
  `weight` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_attribute_impact`),
  UNIQUE KEY `id_product` (`id_product`,`id_attribute`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_attribute_lang` (
  `id_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_attribute`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_attribute_shop` (
  `id_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_attribute`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_badge` (
  `id_badge` INT(11) NOT NULL AUTO_INCREMENT,
  `id_ps_badge` INT(11) NOT NULL DEFAULT 0,
  `type` VARCHAR(255) NOT NULL DEFAULT '',
  `id_group` INT(11) NOT NULL DEFAULT 0,
  `group_position` INT(11) NOT NULL DEFAULT 0,
  `scoring` VARCHAR(255) NOT NULL DEFAULT '',
  `validated` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_badge`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_badge_lang` (
  `id_badge` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  `group_name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_badge`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_batch_control` (
  `id_batch_control` INT(11) NOT NULL AUTO_INCREMENT,
  `product_description` VARCHAR(128) NULL DEFAULT NULL,
  `id_product` INT(11) NULL DEFAULT NULL,
  `id_combination` INT(11) NULL DEFAULT NULL,
  `quantity` INT(11) NULL DEFAULT NULL,
  `batch_description` TEXT NULL,
  `reference` VARCHAR(50) NULL DEFAULT NULL,
  `expiration_date` DATETIME NULL DEFAULT NULL,
  `agotado` INT(1) NULL DEFAULT NULL,
  PRIMARY KEY (`id_batch_control`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_budget` (
  `id_budget` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT,
  `asunto` TEXT NOT NULL,
  `fecha_creacion` DATETIME NOT NULL,
  `fecha_fin_validez` DATETIME NOT NULL,
  `id_customer` INT(11) NOT NULL,
  `nombre` VARCHAR(128) NOT NULL,
  `apellidos` VARCHAR(128) NOT NULL,
  `empresa` VARCHAR(128) NOT NULL,
  `web` VARCHAR(128) NOT NULL,
  `siret` VARCHAR(128) NOT NULL,
  `ape` VARCHAR(128) NOT NULL,
  `cif` VARCHAR(128) NOT NULL,
  `email` VARCHAR(128) NOT NULL,
  `direccion1` VARCHAR(128) NOT NULL,
  `direccion2` VARCHAR(128) NOT NULL,
  `cp` VARCHAR(128) NOT NULL,
  `cuidad` VARCHAR(128) NOT NULL,
  `id_country` VARCHAR(128) NOT NULL,
  `id_state` VARCHAR(128) NOT NULL,
  `telefono` VARCHAR(128) NOT NULL,
  `movil` VARCHAR(128) NOT NULL,
  `nota_cabeza` TEXT NOT NULL,
  `nota_pie` TEXT NOT NULL,
  `nota_privada` TEXT NOT NULL,
  `total_discounts_tax_excl` DECIMAL(20,6) NOT NULL,
  `total_discounts_tax_incl` DECIMAL(20,6) NOT NULL,
  `total_paid_tax_excl` DECIMAL(20,6) NOT NULL,
  `total_paid_tax_incl` DECIMAL(20,6) NOT NULL,
  `total_products_tax_excl` DECIMAL(20,6) NOT NULL,
  `total_products_tax_incl` DECIMAL(20,6) NOT NULL,
  `total_shipping_tax_excl` DECIMAL(20,6) NOT NULL,
  `total_shipping_tax_incl` DECIMAL(20,6) NOT NULL,
  `total_paid_real` DECIMAL(20,6) NOT NULL,
  `id_shop` INT(11) NOT NULL,
  `id_shop_group` INT(11) NOT NULL,
  `budget_state` INT(11) NOT NULL,
  `id_address` INT(11) NOT NULL,
  PRIMARY KEY (`id_budget`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_budget_product` (
  `id_budget_product` INT(11) NOT NULL AUTO_INCREMENT,
  `id_budget` INT(11) NOT NULL,
  `id_product` INT(11) NOT NULL,
  `id_product_attribute` INT(11) NOT NULL,
  `product_name_and_description` TEXT NOT NULL,
  `quantity` INT(11) NOT NULL,
  `product_price` DECIMAL(20,6) NOT NULL,
  `reduction_percent` INT(11) NOT NULL,
  `reduction_amount` DECIMAL(10,0) NOT NULL,
  `tax_rate` INT(11) NOT NULL,
  `unit_price_tax_excl` DECIMAL(20,6) NOT NULL,
  `unit_price_tax_incl` DECIMAL(20,6) NOT NULL,
  `total_price_tax_excl` DECIMAL(20,6) NOT NULL,
  `total_price_tax_incl` DECIMAL(20,6) NOT NULL,
  `date_add` DATETIME NOT NULL,
  PRIMARY KEY (`id_budget_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_carrier` (
  `id_carrier` INT(11) NOT NULL AUTO_INCREMENT,
  `id_reference` INT(11) NOT NULL DEFAULT 0,
  `id_tax_rules_group` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `url` VARCHAR(255) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  `shipping_handling` TINYINT(1) NOT NULL DEFAULT 0,
  `range_behavior` TINYINT(1) NOT NULL DEFAULT 0,
  `is_module` VARCHAR(255) NOT NULL DEFAULT '',
  `is_free` TINYINT(1) NOT NULL DEFAULT 0,
  `shipping_external` TINYINT(1) NOT NULL DEFAULT 0,
  `need_range` TINYINT(1) NOT NULL DEFAULT 0,
  `external_module_name` VARCHAR(255) NOT NULL DEFAULT '',
  `shipping_method` VARCHAR(255) NOT NULL DEFAULT '',
  `position` INT(11) NOT NULL DEFAULT 0,
  `max_width` INT(10) NULL DEFAULT 0,
  `max_height` INT(10) NULL DEFAULT 0,
  `max_depth` INT(10) NULL DEFAULT 0,
  `max_weight` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `grade` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_carrier`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_carrier_group` (
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `id_group` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_carrier`,`id_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_carrier_lang` (
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `delay` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_lang`,`id_shop`,`id_carrier`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_carrier_shop` (
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_carrier`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_carrier_tax_rules_group_shop` (
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `id_tax_rules_group` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_carrier`,`id_tax_rules_group`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_carrier_zone` (
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `id_zone` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_carrier`,`id_zone`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart` (
  `id_cart` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `delivery_option` VARCHAR(255) NOT NULL DEFAULT '',
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `id_address_delivery` INT(11) NOT NULL DEFAULT 0,
  `id_address_invoice` INT(11) NOT NULL DEFAULT 0,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_guest` INT(11) NOT NULL DEFAULT 0,
  `secure_key` VARCHAR(255) NOT NULL DEFAULT '',
  `recyclable` TINYINT(1) NOT NULL DEFAULT 0,
  `gift` TINYINT(1) NOT NULL DEFAULT 0,
  `gift_message` TEXT NULL,
  `mobile_theme` VARCHAR(255) NOT NULL DEFAULT '',
  `allow_seperated_package` TINYINT(1) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_cart`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_cart_rule` (
  `id_cart` INT(11) NOT NULL DEFAULT 0,
  `id_cart_rule` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cart`,`id_cart_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_customer_reference` (
  `customer_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `id_cart` INT(11) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_product` (
  `id_cart_product` INT(11) NOT NULL AUTO_INCREMENT,
  `id_cart` INT(11) NOT NULL DEFAULT 0,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_address_delivery` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_cart_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule` (
  `id_cart_rule` INT(11) NOT NULL AUTO_INCREMENT,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `date_from` DATETIME NULL DEFAULT NULL,
  `date_to` DATETIME NULL DEFAULT NULL,
  `description` TEXT NULL,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  `quantity_per_user` INT(11) NOT NULL DEFAULT 0,
  `priority` VARCHAR(255) NOT NULL DEFAULT '',
  `partial_use` TINYINT(1) NOT NULL DEFAULT 0,
  `code` VARCHAR(255) NOT NULL DEFAULT '',
  `minimum_amount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `minimum_amount_tax` TINYINT(1) NOT NULL DEFAULT 0,
  `minimum_amount_currency` INT(10) UNSIGNED NOT NULL DEFAULT 0,
  `minimum_amount_shipping` TINYINT(1) NOT NULL DEFAULT 0,
  `country_restriction` TINYINT(1) NOT NULL DEFAULT 0,
  `carrier_restriction` TINYINT(1) NOT NULL DEFAULT 0,
  `group_restriction` TINYINT(1) NOT NULL DEFAULT 0,
  `cart_rule_restriction` TINYINT(1) NOT NULL DEFAULT 0,
  `product_restriction` TINYINT(1) NOT NULL DEFAULT 0,
  `shop_restriction` TINYINT(1) NOT NULL DEFAULT 0,
  `free_shipping` TINYINT(1) NOT NULL DEFAULT 0,
  `reduction_percent` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reduction_amount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reduction_tax` TINYINT(1) NOT NULL DEFAULT 0,
  `reduction_currency` INT(11) NOT NULL DEFAULT 0,
  `reduction_product` INT(11) NOT NULL DEFAULT 0,
  `gift_product` INT(11) NOT NULL DEFAULT 0,
  `gift_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `highlight` TINYINT(1) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_cart_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule_carrier` (
  `id_cart_rule` INT(11) NOT NULL DEFAULT 0,
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cart_rule`,`id_carrier`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule_combination` (
  `id_cart_rule_1` INT(11) NOT NULL DEFAULT 0,
  `id_cart_rule_2` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cart_rule_1`,`id_cart_rule_2`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule_country` (
  `id_cart_rule` INT(11) NOT NULL DEFAULT 0,
  `id_country` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cart_rule`,`id_country`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule_group` (
  `id_cart_rule` INT(11) NOT NULL DEFAULT 0,
  `id_group` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cart_rule`,`id_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule_lang` (
  `id_cart_rule` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_cart_rule`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule_product_rule` (
  `id_product_rule` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product_rule_group` INT(11) NOT NULL DEFAULT 0,
  `type` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_product_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule_product_rule_group` (
  `id_product_rule_group` INT(11) NOT NULL AUTO_INCREMENT,
  `id_cart_rule` INT(11) NOT NULL DEFAULT 0,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_rule_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule_product_rule_value` (
  `id_product_rule` INT(11) NOT NULL DEFAULT 0,
  `id_item` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_rule`,`id_item`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cart_rule_shop` (
  `id_cart_rule` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cart_rule`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_category` (
  `id_category` INT(11) NOT NULL AUTO_INCREMENT,
  `id_parent` INT(11) NOT NULL DEFAULT 0,
  `id_shop_default` INT(11) NOT NULL DEFAULT 0,
  `level_depth` TINYINT(3) UNSIGNED NOT NULL DEFAULT 0,
  `nleft` INT(11) NOT NULL DEFAULT 0,
  `nright` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  `position` INT(11) NOT NULL DEFAULT 0,
  `is_root_category` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_category`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_category_group` (
  `id_category` INT(11) NOT NULL DEFAULT 0,
  `id_group` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_category`,`id_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_category_lang` (
  `id_category` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  `link_rewrite` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_title` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_keywords` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_description` TEXT NULL,
  PRIMARY KEY (`id_category`,`id_shop`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_category_product` (
  `id_category` INT(11) NOT NULL,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `position` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_category`,`id_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_category_shop` (
  `id_category` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `position` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_category`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cms` (
  `id_cms` INT(11) NOT NULL AUTO_INCREMENT,
  `id_cms_category` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `position` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cms`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cms_block` (
  `id_cms_block` INT(11) NOT NULL AUTO_INCREMENT,
  `id_cms_category` INT(11) NOT NULL DEFAULT 0,
  `location` VARCHAR(255) NOT NULL DEFAULT '',
  `position` INT(11) NOT NULL DEFAULT 0,
  `display_store` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_cms_block`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cms_block_lang` (
  `id_cms_block` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_cms_block`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cms_block_page` (
  `id_cms_block_page` INT(11) NOT NULL AUTO_INCREMENT,
  `id_cms_block` INT(11) NOT NULL DEFAULT 0,
  `id_cms` INT(11) NOT NULL DEFAULT 0,
  `is_category` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cms_block_page`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cms_block_shop` (
  `id_cms_block` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cms_block`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cms_category` (
  `id_cms_category` INT(11) NOT NULL AUTO_INCREMENT,
  `id_parent` INT(11) NOT NULL DEFAULT 0,
  `level_depth` TINYINT(3) UNSIGNED NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  `position` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cms_category`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cms_category_lang` (
  `id_cms_category` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  `link_rewrite` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_title` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_keywords` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_description` TEXT NULL,
  PRIMARY KEY (`id_cms_category`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cms_lang` (
  `id_cms` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `meta_title` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_description` TEXT NULL,
  `meta_keywords` VARCHAR(255) NOT NULL DEFAULT '',
  `content` TEXT NULL,
  `link_rewrite` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_cms`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_cms_shop` (
  `id_cms` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_cms`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_compare` (
  `id_compare` INT(11) NOT NULL AUTO_INCREMENT,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_compare`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_compare_product` (
  `id_compare` INT(11) NOT NULL DEFAULT 0,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_compare`,`id_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_condition` (
  `id_condition` INT(11) NOT NULL AUTO_INCREMENT,
  `id_ps_condition` INT(11) NOT NULL DEFAULT 0,
  `type` VARCHAR(255) NOT NULL DEFAULT '',
  `request` VARCHAR(255) NOT NULL DEFAULT '',
  `value` TEXT NULL,
  `result` VARCHAR(255) NOT NULL DEFAULT '',
  `calculation_type` VARCHAR(255) NOT NULL DEFAULT '',
  `calculation_detail` VARCHAR(255) NOT NULL DEFAULT '',
  `validated` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  `operator` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_condition`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_condition_advice` (
  `id_condition` INT(11) NOT NULL DEFAULT 0,
  `id_advice` INT(11) NOT NULL DEFAULT 0,
  `display` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_condition`,`id_advice`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_condition_badge` (
  `id_condition` INT(11) NOT NULL DEFAULT 0,
  `id_badge` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_condition`,`id_badge`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_configuration` (
  `id_configuration` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop_group` INT(11) UNSIGNED NULL DEFAULT NULL,
  `id_shop` INT(11) UNSIGNED NULL DEFAULT NULL,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `value` TEXT NULL,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_configuration`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_configuration_lang` (
  `id_configuration` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `value` TEXT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_configuration`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_connections` (
  `id_connections` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_guest` INT(11) NOT NULL DEFAULT 0,
  `id_page` INT(11) NOT NULL DEFAULT 0,
  `ip_address` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `http_referer` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_connections`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_connections_page` (
  `id_connections` INT(11) NOT NULL DEFAULT 0,
  `id_page` INT(11) NOT NULL DEFAULT 0,
  `time_start` DATETIME NULL DEFAULT NULL,
  `time_end` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_connections`,`id_page`,`time_start`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_connections_source` (
  `id_connections_source` INT(11) NOT NULL AUTO_INCREMENT,
  `id_connections` INT(11) NOT NULL DEFAULT 0,
  `http_referer` VARCHAR(255) NOT NULL DEFAULT '',
  `request_uri` VARCHAR(255) NOT NULL DEFAULT '',
  `keywords` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_connections_source`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_contact` (
  `id_contact` INT(11) NOT NULL AUTO_INCREMENT,
  `email` VARCHAR(255) NOT NULL DEFAULT '',
  `customer_service` VARCHAR(255) NOT NULL DEFAULT '',
  `position` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_contact`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_contact_lang` (
  `id_contact` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  PRIMARY KEY (`id_contact`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_contact_shop` (
  `id_contact` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_contact`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_country` (
  `id_country` INT(11) NOT NULL AUTO_INCREMENT,
  `id_zone` INT(11) NOT NULL DEFAULT 0,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `iso_code` VARCHAR(255) NOT NULL DEFAULT '',
  `call_prefix` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `contains_states` TINYINT(1) NOT NULL DEFAULT 0,
  `need_identification_number` TINYINT(1) NOT NULL DEFAULT 0,
  `need_zip_code` VARCHAR(255) NOT NULL DEFAULT '',
  `zip_code_format` VARCHAR(255) NOT NULL DEFAULT '',
  `display_tax_label` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_country`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_country_lang` (
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_country`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_country_shop` (
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_country`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_currency` (
  `id_currency` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `iso_code` VARCHAR(255) NOT NULL DEFAULT '',
  `iso_code_num` VARCHAR(255) NOT NULL DEFAULT '',
  `sign` VARCHAR(255) NOT NULL DEFAULT '',
  `blank` TINYINT(1) NOT NULL DEFAULT 0,
  `format` VARCHAR(255) NOT NULL DEFAULT '',
  `decimals` INT(11) NOT NULL DEFAULT 0,
  `conversion_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_currency`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_currency_lang` (
  `id_currency` int(10) unsigned NOT NULL,
  `id_lang` int(10) unsigned NOT NULL,
  `name` varchar(255) NOT NULL,
  `symbol` varchar(255) NOT NULL,
  PRIMARY KEY (`id_currency`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_currency_shop` (
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `conversion_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_currency`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customer` (
  `id_customer` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_gender` INT(11) NOT NULL DEFAULT 0,
  `id_default_group` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `id_risk` INT(11) NOT NULL DEFAULT 0,
  `company` VARCHAR(255) NOT NULL DEFAULT '',
  `siret` VARCHAR(255) NOT NULL DEFAULT '',
  `ape` VARCHAR(255) NOT NULL DEFAULT '',
  `firstname` VARCHAR(255) NOT NULL DEFAULT '',
  `lastname` VARCHAR(255) NOT NULL DEFAULT '',
  `email` VARCHAR(255) NOT NULL DEFAULT '',
  `passwd` VARCHAR(255) NOT NULL DEFAULT '',
  `last_passwd_gen` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `birthday` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `newsletter` TINYINT(1) NOT NULL DEFAULT 0,
  `ip_registration_newsletter` VARCHAR(255) NOT NULL DEFAULT '',
  `newsletter_date_add` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `optin` TINYINT(1) NOT NULL DEFAULT 0,
  `website` VARCHAR(255) NOT NULL DEFAULT '',
  `outstanding_allow_amount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `show_public_prices` TINYINT(1) UNSIGNED NOT NULL DEFAULT 0,
  `max_payment_days` INT(11) NOT NULL DEFAULT 0,
  `secure_key` VARCHAR(255) NOT NULL DEFAULT '',
  `note` TEXT NULL,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `is_guest` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  `date_add` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `date_upd` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  PRIMARY KEY (`id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customer_credit` (
  `id_customer` int(10) unsigned NOT NULL,
  `credit_max` decimal(10,2) DEFAULT '0.00',
  `balance_actual` decimal(10,2) DEFAULT '0.00',
  PRIMARY KEY (`id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customer_credit_history` (
  `id_customer_credit` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `id_customer` int(10) DEFAULT '0',
  `name` varchar(128) DEFAULT NULL,
  `d_amount` decimal(10,2) DEFAULT '0.00',
  `h_amount` decimal(10,2) DEFAULT '0.00',
  `date_add` datetime DEFAULT '1900-01-01 00:00:01',
  PRIMARY KEY (`id_customer_credit`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customer_extra_info` (
  `id` INT(11) NOT NULL AUTO_INCREMENT,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `recargo` INT(1) NOT NULL DEFAULT 0,
  `id_conexion` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customer_group` (
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_group` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_customer`,`id_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customer_message` (
  `id_customer_message` INT(11) NOT NULL AUTO_INCREMENT,
  `id_customer_thread` INT(11) NOT NULL DEFAULT 0,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `message` TEXT NULL,
  `file_name` VARCHAR(255) NOT NULL DEFAULT '',
  `ip_address` VARCHAR(255) NOT NULL DEFAULT '',
  `user_agent` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `read` TINYINT(1) NOT NULL DEFAULT 0,
  `private` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_customer_message`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customer_message_sync_imap` (
  `md5_header` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customer_thread` (
  `id_customer_thread` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `id_contact` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `status` VARCHAR(255) NOT NULL DEFAULT '',
  `email` VARCHAR(255) NOT NULL DEFAULT '',
  `token` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_customer_thread`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customization` (
  `id_customization` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_address_delivery` INT(11) NOT NULL DEFAULT 0,
  `id_cart` INT(11) NOT NULL DEFAULT 0,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  `quantity_refunded` INT(11) NOT NULL DEFAULT 0,
  `quantity_returned` INT(11) NOT NULL DEFAULT 0,
  `in_cart` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_customization`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customization_field` (
  `id_customization_field` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `type` VARCHAR(255) NOT NULL DEFAULT '',
  `required` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_customization_field`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customization_field_lang` (
  `id_customization_field` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_customization_field`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_customized_data` (
  `id_customization` INT(11) NOT NULL DEFAULT 0,
  `type` VARCHAR(255) NOT NULL DEFAULT '',
  `index` VARCHAR(255) NOT NULL DEFAULT '',
  `value` TEXT NULL,
  PRIMARY KEY (`id_customization`,`type`,`index`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_date_range` (
  `id_date_range` INT(11) NOT NULL AUTO_INCREMENT,
  `time_start` DATETIME NULL DEFAULT NULL,
  `time_end` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_date_range`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_dateofdelivery_carrier_rule` (
  `id_carrier_rule` INT(11) NOT NULL AUTO_INCREMENT,
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `minimal_time` VARCHAR(255) NOT NULL DEFAULT '',
  `maximal_time` VARCHAR(255) NOT NULL DEFAULT '',
  `delivery_saturday` VARCHAR(255) NOT NULL DEFAULT '',
  `delivery_sunday` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_carrier_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_delivery` (
  `id_delivery` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NULL DEFAULT NULL,
  `id_shop_group` INT(11) NULL DEFAULT NULL,
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `id_range_price` INT(11) NULL DEFAULT NULL,
  `id_range_weight` INT(11) NULL DEFAULT NULL,
  `id_zone` INT(11) NOT NULL DEFAULT 0,
  `price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_delivery`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_deluxe_customer_extra_info` (
  `id_customer` int(10) unsigned NOT NULL DEFAULT '0',
  `delivery_time` varchar(255) DEFAULT NULL,
  PRIMARY KEY(id_customer)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_deluxe_invoice_block` (
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `id_invoice` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_address_invoice` INT(11) NOT NULL DEFAULT 0,
  `payment` VARCHAR(255) NOT NULL DEFAULT '',
  `bank_account` INT(11) NOT NULL DEFAULT 0,
  `total_paid_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_paid_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `invoice_number` INT(11) NOT NULL DEFAULT 0,
  `invoice_date` DATETIME NULL DEFAULT NULL,
  `expiration_date` DATETIME NULL DEFAULT NULL,
  `mail_sent` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_deluxe_invoice_block_mail` (
  `id_customer` int(11) unsigned NOT NULL DEFAULT '0',
  `email` varchar(255) NOT NULL DEFAULT '',
  PRIMARY KEY(`id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_deluxe_invoice_block_order` (
  `id_invoice` INT(11) NOT NULL DEFAULT 0,
  `id_order` INT(11) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_deluxeecotax_conf` (
  `id_configuration` INT(11) NOT NULL DEFAULT 0,
  `id_feature_value` INT(11) NOT NULL DEFAULT 0,
  `id_ecotax` INT(11) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_deluxeecotax_ecotax` (
  `id_ecotax` INT(11) NOT NULL AUTO_INCREMENT,
  `value` TEXT NULL,
  `invoice_text` TEXT NULL,
  PRIMARY KEY (`id_ecotax`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_deluxeecotax_order_detail` (
  `id_order_detail` int(11) NOT NULL AUTO_INCREMENT,
  `ecotax_unit` decimal(17,6) NOT NULL,
  `ecotax_unit_wt` decimal(17,6) NOT NULL,
  `ecotax_total` decimal(17,6) NOT NULL,
  `ecotax_total_wt` decimal(17,6) NOT NULL,
  `ecotax_text_invoice` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`id_order_detail`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_deluxetracking` (
  `id_tracking` int(12) NOT NULL AUTO_INCREMENT,
  `id_order` int(12) NOT NULL,
  `date_entry` int(12) NOT NULL,
  `id_supplier` int(12) NOT NULL,
  `id_product` int(12) NOT NULL,
  `id_attribute` int(12) DEFAULT NULL,
  `combination_reference` varchar(160) NOT NULL,
  `product_entry` varchar(255) NOT NULL,
  `product_sold` varchar(255) NOT NULL,
  `entry_invoice` varchar(12) NOT NULL,
  `date_entry_invoice` int(12) NOT NULL,
  `date_expiry` int(12) NOT NULL,
  `entry_lot` varchar(12) NOT NULL,
  `manipulation` varchar(255) NOT NULL,
  `out_lot` varchar(12) NOT NULL,
  `date_out_invoice` int(12) NOT NULL,
  `out_invoice` varchar(12) NOT NULL,
  `id_certificate` int(12) DEFAULT NULL,
  `id_status` int(12) DEFAULT NULL,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tracking`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_employee` (
  `id_employee` INT(11) NOT NULL AUTO_INCREMENT,
  `id_profile` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `lastname` VARCHAR(255) NOT NULL DEFAULT '',
  `firstname` VARCHAR(255) NOT NULL DEFAULT '',
  `email` VARCHAR(255) NOT NULL DEFAULT '',
  `passwd` VARCHAR(255) NOT NULL DEFAULT '',
  `last_passwd_gen` DATETIME NULL DEFAULT NULL,
  `stats_date_from` DATETIME NULL DEFAULT NULL,
  `stats_date_to` DATETIME NULL DEFAULT NULL,
  `bo_color` VARCHAR(255) NOT NULL DEFAULT '',
  `bo_theme` VARCHAR(255) NOT NULL DEFAULT '',
  `default_tab` VARCHAR(255) NOT NULL DEFAULT '',
  `bo_width` INT(10) UNSIGNED NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `id_last_order` INT(11) NOT NULL DEFAULT 0,
  `id_last_customer_message` INT(11) NOT NULL DEFAULT 0,
  `id_last_customer` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_employee`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_employee_shop` (
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_employee`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_favorite_product` (
  `id_favorite_product` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_favorite_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_feature` (
  `id_feature` INT(11) NOT NULL AUTO_INCREMENT,
  `position` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_feature`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_feature_lang` (
  `id_feature` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_feature`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_feature_product` (
  `id_feature` INT(11) NOT NULL DEFAULT 0,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_feature_value` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_feature`,`id_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_feature_shop` (
  `id_feature` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_feature`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_feature_value` (
  `id_feature_value` INT(11) NOT NULL AUTO_INCREMENT,
  `id_feature` INT(11) NOT NULL DEFAULT 0,
  `custom` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_feature_value`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_feature_value_lang` (
  `id_feature_value` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `value` TEXT NULL,
  PRIMARY KEY (`id_feature_value`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_forma_de_pago` (
  `id_forma_de_pago` INT(11) NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(128) NULL DEFAULT NULL,
  `descripcion` TEXT NULL,
  `deleted` INT(11) NULL DEFAULT NULL,
  PRIMARY KEY (`id_forma_de_pago`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_gender` (
  `id_gender` INT(11) NOT NULL AUTO_INCREMENT,
  `type` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_gender`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_gender_lang` (
  `id_gender` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_gender`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_group` (
  `id_group` INT(11) NOT NULL AUTO_INCREMENT,
  `reduction` DECIMAL(17,2) NOT NULL DEFAULT 0,
  `price_display_method` TINYINT NOT NULL DEFAULT 0,
  `show_prices` TINYINT(1) UNSIGNED NOT NULL DEFAULT 1,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_group_lang` (
  `id_group` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_group`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_group_reduction` (
  `id_group_reduction` INT(11) NOT NULL AUTO_INCREMENT,
  `id_group` INT(11) NOT NULL DEFAULT 0,
  `id_category` INT(11) NOT NULL DEFAULT 0,
  `reduction` DECIMAL(4,3) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_group_reduction`),
  UNIQUE KEY `id_group` (`id_group`,`id_category`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_group_shop` (
  `id_group` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_group`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_guest` (
  `id_guest` INT(11) NOT NULL AUTO_INCREMENT,
  `id_operating_system` INT(11) NOT NULL DEFAULT 0,
  `id_web_browser` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `javascript` VARCHAR(255) NOT NULL DEFAULT '',
  `screen_resolution_x` VARCHAR(255) NOT NULL DEFAULT '',
  `screen_resolution_y` VARCHAR(255) NOT NULL DEFAULT '',
  `screen_color` VARCHAR(255) NOT NULL DEFAULT '',
  `sun_java` VARCHAR(255) NOT NULL DEFAULT '',
  `adobe_flash` VARCHAR(255) NOT NULL DEFAULT '',
  `adobe_director` VARCHAR(255) NOT NULL DEFAULT '',
  `apple_quicktime` VARCHAR(255) NOT NULL DEFAULT '',
  `real_player` VARCHAR(255) NOT NULL DEFAULT '',
  `windows_media` VARCHAR(255) NOT NULL DEFAULT '',
  `accept_language` VARCHAR(255) NOT NULL DEFAULT '',
  `mobile_theme` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_guest`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_help_access` (
  `id_help_access` INT(11) NOT NULL AUTO_INCREMENT,
  `label` VARCHAR(255) NOT NULL DEFAULT '',
  `version` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_help_access`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_homeslider` (
  `id_homeslider_slides` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_homeslider_slides`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_homeslider_slides` (
  `id_homeslider_slides` INT(11) NOT NULL AUTO_INCREMENT,
  `position` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_homeslider_slides`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_homeslider_slides_lang` (
  `id_homeslider_slides` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `title` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  `legend` VARCHAR(255) NOT NULL DEFAULT '',
  `url` VARCHAR(255) NOT NULL DEFAULT '',
  `image` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_homeslider_slides`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_hook` (
  `id_hook` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `title` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  `position` INT(11) NOT NULL DEFAULT 0,
  `live_edit` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_hook`),
  UNIQUE KEY `hook_name` (`name`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_hook_alias` (
  `id_hook_alias` INT(11) NOT NULL AUTO_INCREMENT,
  `alias` VARCHAR(255) NOT NULL DEFAULT '',
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_hook_alias`),
  UNIQUE KEY `alias` (`alias`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_hook_module` (
  `id_module` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_hook` INT(11) NOT NULL DEFAULT 0,
  `position` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_module`,`id_hook`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_hook_module_exceptions` (
  `id_hook_module_exceptions` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_module` INT(11) NOT NULL DEFAULT 0,
  `id_hook` INT(11) NOT NULL DEFAULT 0,
  `file_name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_hook_module_exceptions`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_adeudo_directo_acreedor` (
  `Id` INT(10) NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(70) NOT NULL,
  `Country` VARCHAR(2) NOT NULL,
  `Address` VARCHAR(70) NOT NULL,
  `City` VARCHAR(30) NOT NULL,
  `Postal_Code` VARCHAR(20) NOT NULL,
  `IBAN` VARCHAR(34) NOT NULL,
  `Currency` VARCHAR(3) NOT NULL,
  `BIC` VARCHAR(11) NOT NULL,
  `AT_02` VARCHAR(35) NOT NULL,
  `ReqdColltnDt` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00.000000',
  `Com_Cod` VARCHAR(3) NOT NULL,
  `NIF_NIE` VARCHAR(27) NOT NULL,
  PRIMARY KEY (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_adeudo_directo_deudor` (
  `Id` INT(10) NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(70) NOT NULL,
  `Company` VARCHAR(70) NOT NULL,
  `Country` VARCHAR(2) NOT NULL,
  `Address` VARCHAR(70) NOT NULL,
  `City` VARCHAR(30) NOT NULL,
  `Postal_Code` VARCHAR(20) NOT NULL,
  `IBAN` VARCHAR(34) NOT NULL,
  `AT_02` VARCHAR(35) NOT NULL,
  `Signature_date` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00.000000',
  `Electronic_Signature` VARCHAR(1025) NOT NULL,
  `BIC` VARCHAR(11) NOT NULL,
  `NIF_NIE` VARCHAR(27) NOT NULL,
  PRIMARY KEY (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_adeudo_directo_sepa` (
  `Id` INT(10) NOT NULL AUTO_INCREMENT,
  `CreationTime` DATETIME NULL DEFAULT NULL,
  `ExpirationDate` DATETIME NULL DEFAULT NULL,
  `Acreedor_ID` INT(10) NOT NULL DEFAULT 0,
  `Deudor_ID` INT(10) NOT NULL DEFAULT 0,
  `Order_ID` INT(10) NOT NULL DEFAULT 0,
  `PmtTpInf_CtgyPurp_Prtry` VARCHAR(35) NOT NULL DEFAULT '',
  `Monto_Importe_Adeudo` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `PmtTpInf_SeqTp` VARCHAR(4) NOT NULL DEFAULT '',
  `PmtTpInf_CtgyPurp_Cd` VARCHAR(4) NOT NULL DEFAULT '',
  `es_facturacion_bloque` INT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_cart` (
  `id_cart` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `id_shop_group` int(11) unsigned NOT NULL DEFAULT 1,
  `id_shop` int(11) unsigned NOT NULL DEFAULT 1,
  `id_carrier` int(10) unsigned NOT NULL,
  `delivery_option` text NOT NULL,
  `id_lang` int(10) unsigned NOT NULL,
  `id_address_delivery` int(10) unsigned NOT NULL,
  `id_address_invoice` int(10) unsigned NOT NULL,
  `id_currency` int(10) unsigned NOT NULL,
  `id_customer` int(10) unsigned NOT NULL,
  `id_guest` int(10) unsigned NOT NULL,
  `secure_key` varchar(32) NOT NULL DEFAULT '-1',
  `recyclable` tinyint(1) unsigned NOT NULL DEFAULT 1,
  `gift` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `gift_message` text DEFAULT NULL,
  `mobile_theme` tinyint(1) NOT NULL DEFAULT 0,
  `allow_seperated_package` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `date_add` datetime NOT NULL,
  `date_upd` datetime NOT NULL,
  `checkout_session_data` mediumtext DEFAULT NULL,
  PRIMARY KEY(`id_cart`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_cart_cart_rule` (
  `id_cart` int(10) unsigned NOT NULL,
  `id_cart_rule` int(10) unsigned NOT NULL,
  PRIMARY KEY(`id_cart`,`id_cart_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_cart_product` (
  `id_cart` int(10) unsigned NOT NULL,
  `id_product` int(10) unsigned NOT NULL,
  `id_address_delivery` int(10) unsigned NOT NULL DEFAULT 0,
  `id_shop` int(10) unsigned NOT NULL DEFAULT 1,
  `id_product_attribute` int(10) unsigned NOT NULL DEFAULT 0,
  `id_customization` int(10) unsigned NOT NULL DEFAULT 0,
  `quantity` int(10) unsigned NOT NULL DEFAULT 0,
  `date_add` datetime NOT NULL,
  PRIMARY KEY(`id_cart`,`id_product`,`id_product_attribute`,`id_customization`,`id_address_delivery`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_cart_rule` (
  `id_cart_rule` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `id_customer` int(10) unsigned NOT NULL DEFAULT 0,
  `date_from` datetime NOT NULL,
  `date_to` datetime NOT NULL,
  `description` text DEFAULT NULL,
  `quantity` int(10) unsigned NOT NULL DEFAULT 0,
  `quantity_per_user` int(10) unsigned NOT NULL DEFAULT 0,
  `priority` int(10) unsigned NOT NULL DEFAULT 1,
  `partial_use` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `code` varchar(254) NOT NULL,
  `minimum_amount` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `minimum_amount_tax` tinyint(1) NOT NULL DEFAULT 0,
  `minimum_amount_currency` int(10) unsigned NOT NULL DEFAULT 0,
  `minimum_amount_shipping` tinyint(1) NOT NULL DEFAULT 0,
  `country_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `carrier_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `group_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `cart_rule_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `product_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `shop_restriction` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `free_shipping` tinyint(1) NOT NULL DEFAULT 0,
  `reduction_percent` decimal(5, 2) NOT NULL DEFAULT 0.00,
  `reduction_amount` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `reduction_tax` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `reduction_currency` int(10) unsigned NOT NULL DEFAULT 0,
  `reduction_product` int(10) NOT NULL DEFAULT 0,
  `reduction_exclude_special` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `gift_product` int(10) unsigned NOT NULL DEFAULT 0,
  `gift_product_attribute` int(10) unsigned NOT NULL DEFAULT 0,
  `highlight` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `active` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `date_add` datetime NOT NULL,
  `date_upd` datetime NOT NULL,
  PRIMARY KEY(`id_cart_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_order` (
  `id_budget_order` int (10) unsigned NOT NULL AUTO_INCREMENT,
  `reference` varchar(9) DEFAULT NULL,
  `id_shop_group` int (11) unsigned NOT NULL DEFAULT 1,
  `id_shop` int (11) unsigned NOT NULL DEFAULT 1,
  `id_carrier` int (10) unsigned NOT NULL,
  `id_lang` int (10) unsigned NOT NULL,
  `id_customer` int (10) unsigned NOT NULL,
  `id_cart` int (10) unsigned NOT NULL,
  `id_currency` int (10) unsigned NOT NULL,
  `id_address_delivery` int (10) unsigned NOT NULL,
  `id_address_invoice` int (10) unsigned NOT NULL,
  `current_state` int (10) unsigned NOT NULL,
  `secure_key` varchar(32) NOT NULL DEFAULT '-1',
  `payment` varchar(255) NOT NULL,
  `conversion_rate` decimal (13,6) NOT NULL DEFAULT 1.000000,
  `module` varchar(255) DEFAULT NULL,
  `recyclable` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `gift` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `gift_message` text DEFAULT NULL,
  `mobile_theme` tinyint(1) NOT NULL DEFAULT 0,
  `shipping_number` varchar(64) DEFAULT NULL,
  `total_discounts` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_discounts_tax_incl` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_discounts_tax_excl` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_paid` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_paid_tax_incl` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_paid_tax_excl` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_paid_real` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_products` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_products_wt` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_shipping` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_shipping_tax_incl` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_shipping_tax_excl` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `carrier_tax_rate` decimal (10,3) NOT NULL DEFAULT 0.000,
  `total_wrapping` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_wrapping_tax_incl` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `total_wrapping_tax_excl` decimal (20,6) NOT NULL DEFAULT 0.000000,
  `round_mode` tinyint(1) NOT NULL DEFAULT 2,
  `round_type` tinyint(1) NOT NULL DEFAULT 1,
  `invoice_number` int (10) unsigned NOT NULL DEFAULT 0,
  `delivery_number` int (10) unsigned NOT NULL DEFAULT 0,
  `invoice_date` datetime NOT NULL,
  `delivery_date` datetime NOT NULL,
  `valid` int (1) unsigned NOT NULL DEFAULT 0,
  `date_add` datetime NOT NULL,
  `date_upd` datetime NOT NULL,
  `note` text DEFAULT NULL,
  `id_prestashop_order` int (10) unsigned NOT NULL,
  PRIMARY KEY(`id_budget_order`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_order_carrier` (
  `id_order_carrier` int(11) NOT NULL AUTO_INCREMENT,
  `id_order` int(11) unsigned NOT NULL,
  `id_carrier` int(11) unsigned NOT NULL,
  `id_order_invoice` int(11) unsigned DEFAULT NULL,
  `weight` decimal(20, 6) DEFAULT NULL,
  `shipping_cost_tax_excl` decimal(20, 6) DEFAULT NULL,
  `shipping_cost_tax_incl` decimal(20, 6) DEFAULT NULL,
  `tracking_number` varchar(64) DEFAULT NULL,
  `date_add` datetime NOT NULL,
  PRIMARY KEY(`id_order_carrier`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_order_cart_rule` (
  `id_order_cart_rule` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `id_order` int(10) unsigned NOT NULL,
  `id_cart_rule` int(10) unsigned NOT NULL,
  `id_order_invoice` int(10) unsigned DEFAULT 0,
  `name` varchar(254) NOT NULL,
  `value` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `value_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `free_shipping` tinyint(1) NOT NULL DEFAULT 0,
  `deleted` tinyint(1) unsigned NOT NULL DEFAULT 0,
  PRIMARY KEY(`id_order_cart_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_order_detail` (
  `id_order_detail` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `id_budget_order` int(10) unsigned NOT NULL,
  `id_order_invoice` int(11) DEFAULT NULL,
  `id_warehouse` int(10) unsigned DEFAULT 0,
  `id_shop` int(11) unsigned NOT NULL,
  `product_id` int(10) unsigned NOT NULL,
  `product_attribute_id` int(10) unsigned DEFAULT NULL,
  `id_customization` int(10) unsigned DEFAULT 0,
  `product_name` varchar(255) NOT NULL,
  `product_quantity` double NOT NULL DEFAULT 0,
  `product_quantity_in_stock` int(10) NOT NULL DEFAULT 0,
  `product_quantity_refunded` int(10) unsigned NOT NULL DEFAULT 0,
  `product_quantity_return` int(10) unsigned NOT NULL DEFAULT 0,
  `product_quantity_reinjected` int(10) unsigned NOT NULL DEFAULT 0,
  `product_price` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `reduction_percent` decimal(5, 2) NOT NULL DEFAULT 0.00,
  `reduction_amount` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `reduction_amount_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `reduction_amount_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `group_reduction` decimal(5, 2) NOT NULL DEFAULT 0.00,
  `product_quantity_discount` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `product_ean13` varchar(13) DEFAULT NULL,
  `product_isbn` varchar(32) DEFAULT NULL,
  `product_upc` varchar(12) DEFAULT NULL,
  `product_mpn` varchar(40) DEFAULT NULL,
  `product_reference` varchar(64) DEFAULT NULL,
  `product_supplier_reference` varchar(64) DEFAULT NULL,
  `product_weight` decimal(20, 6) NOT NULL,
  `id_tax_rules_group` int(11) unsigned DEFAULT 0,
  `tax_computation_method` tinyint(1) unsigned NOT NULL DEFAULT 0,
  `tax_name` varchar(16) NOT NULL,
  `tax_rate` decimal(10, 3) NOT NULL DEFAULT 0.000,
  `ecotax` decimal(17, 6) NOT NULL DEFAULT 0.000000,
  `ecotax_tax_rate` decimal(5, 3) NOT NULL DEFAULT 0.000,
  `discount_quantity_applied` tinyint(1) NOT NULL DEFAULT 0,
  `download_hash` varchar(255) DEFAULT NULL,
  `download_nb` int(10) unsigned DEFAULT 0,
  `download_deadline` datetime DEFAULT NULL,
  `total_price_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_price_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `unit_price_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `unit_price_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_shipping_price_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_shipping_price_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `purchase_supplier_price` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `original_product_price` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `original_wholesale_price` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_refunded_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_refunded_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `unit_surcharge` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_surcharge` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `surcharge_rate` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  PRIMARY KEY(`id_order_detail`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_order_detail_tax` (
  `id_order_detail` int(11) NOT NULL,
  `id_tax` int(11) NOT NULL,
  `unit_amount` decimal(16, 6) NOT NULL DEFAULT 0.000000,
  `total_amount` decimal(16, 6) NOT NULL DEFAULT 0.000000
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_order_invoice` (
  `id_order_invoice` int(11) unsigned NOT NULL AUTO_INCREMENT,
  `id_order` int(11) NOT NULL,
  `number` int(11) NOT NULL,
  `delivery_number` int(11) NOT NULL,
  `delivery_date` datetime DEFAULT NULL,
  `total_discount_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_discount_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_paid_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_paid_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_products` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_products_wt` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_shipping_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_shipping_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `shipping_tax_computation_method` int(10) unsigned NOT NULL,
  `total_wrapping_tax_excl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `total_wrapping_tax_incl` decimal(20, 6) NOT NULL DEFAULT 0.000000,
  `shop_address` text DEFAULT NULL,
  `note` text DEFAULT NULL,
  `date_add` datetime NOT NULL,
  PRIMARY KEY(`id_order_invoice`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_order_invoice_payment` (
  `id_order_invoice` int(11) unsigned NOT NULL,
  `id_order_payment` int(11) unsigned NOT NULL,
  `id_order` int(11) unsigned NOT NULL,
  PRIMARY KEY(`id_order_invoice`,`id_order_payment`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_budget_order_payment_method` (
  `id_order_payment` int(11) NOT NULL AUTO_INCREMENT,
  `order_reference` varchar(9) DEFAULT NULL,
  `id_order` int(10) DEFAULT NULL,
  `id_currency` int(10) unsigned NOT NULL,
  `amount` decimal(20, 6) NOT NULL,
  `payment_method` varchar(255) NOT NULL,
  `conversion_rate` decimal(13, 6) NOT NULL DEFAULT 1.000000,
  `transaction_id` varchar(254) DEFAULT NULL,
  `card_number` varchar(254) DEFAULT NULL,
  `card_brand` varchar(254) DEFAULT NULL,
  `card_expiration` char(7) DEFAULT NULL,
  `card_holder` varchar(254) DEFAULT NULL,
  `date_add` datetime NOT NULL,
  PRIMARY KEY(`id_order_payment`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_currency` (
  `id` int(10) NOT NULL AUTO_INCREMENT,
  `currency_name` varchar(70) NOT NULL DEFAULT '',
  `default_currency` tinyint(1) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY(`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_currency_specific` (
  `id` int(10) NOT NULL AUTO_INCREMENT,
  `id_idx_currency` int(10) unsigned NOT NULL DEFAULT '0',
  `kind_of_currency` tinyint(1) unsigned NOT NULL DEFAULT '1',
  `path_to_the_file` varchar(256) NOT NULL DEFAULT '',
  `value` decimal(10,2) NOT NULL DEFAULT '0.00',
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_customer_extra_info` (
  `id` INT(11) NOT NULL AUTO_INCREMENT,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `recargo` INT(1) NOT NULL DEFAULT 0,
  `id_conexion` VARCHAR(255) NOT NULL DEFAULT '',
  `fecha_firma_sepa` DATETIME NULL DEFAULT NULL,
  `fecha_envio_347` DATETIME NULL DEFAULT NULL,
  `anio_347_enviado` INT(4) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`),
  KEY `id_customer` (`id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_deluxetracking_movement` (
  `id_tracking_movement` int(12) NOT NULL AUTO_INCREMENT,
  `id_movement` int(12) NOT NULL,
  `date_entry` int(12) NOT NULL,
  `id_supplier` int(12) NOT NULL,
  `id_product` int(12) NOT NULL,
  `id_attribute` int(11) DEFAULT NULL,
  `combination_reference` varchar(160) NOT NULL,
  `product_entry` varchar(255) NOT NULL,
  `product_sold` varchar(255) NOT NULL,
  `entry_invoice` varchar(12) NOT NULL,
  `date_entry_invoice` int(12) NOT NULL,
  `date_expiry` int(12) NOT NULL,
  `entry_lot` varchar(12) NOT NULL,
  `manipulation` varchar(255) NOT NULL,
  `out_lot` varchar(12) NOT NULL,
  `date_out_invoice` int(12) NOT NULL,
  `out_invoice` varchar(12) NOT NULL,
  `identificador_unico` varchar(255) NOT NULL,
  `quantity` int(11) DEFAULT '1',
  `id_certificate` int(11) DEFAULT '0',
  `id_status` int(11) DEFAULT '0',
  `retirado` varchar(255) DEFAULT '',
  `cantidad_retirada` int(11) NOT NULL DEFAULT '0',
  `type` int(1) NOT NULL DEFAULT '0',
  `id_shop` int(11) DEFAULT '0',
  `id_shop_group` int(11) DEFAULT '0',
  PRIMARY KEY (`id_tracking_movement`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_devoluciones` (
  `Id` int(11) NOT NULL AUTO_INCREMENT,
  `id_order` int(11) unsigned NOT NULL DEFAULT '0',
  `id_order_detail` int(11) unsigned NOT NULL DEFAULT '0',
  `id_product` int(11) unsigned NOT NULL DEFAULT '0',
  `id_product_attribute` int(11) unsigned NOT NULL DEFAULT '0',
  `quantity` int(11) unsigned NOT NULL DEFAULT '0',
  `returned` int(11) unsigned NOT NULL DEFAULT '0',
  `not_returned` int(11) unsigned NOT NULL DEFAULT '0',
  `rect_order` int(11) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY (`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_fabricacion` (
  `id_product` int(10) unsigned NOT NULL DEFAULT '0',
  `id_product_attribute` int(10) unsigned NOT NULL DEFAULT '0',
  `id_product_componente` int(10) unsigned NOT NULL DEFAULT '0',
  `id_product_attribute_componente` int(10) unsigned NOT NULL DEFAULT '0',
  `cantidad_componente` int(10) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY(id_product,id_product_attribute,id_product_componente,id_product_attribute_componente)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_fabrication_master_movement` (
  `id` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `reference` varchar(255) DEFAULT NULL,
  `date_add` datetime DEFAULT NULL,
  `cmbMultitiendaOrigen` int(3) DEFAULT 0,
  `cmbMultitiendaDestino` int(3) DEFAULT 0,
  `ya_traspasado` int(2) DEFAULT 0,
  `id_supplier` int(10) DEFAULT 0,
  `estado` varchar(255) DEFAULT 'En creación',
  `execute` datetime DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_fabrication_movement_detail` (
  `id` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `id_master_movement` int(10) NOT NULL,
  `id_product` int(11) NOT NULL,
  `id_product_attribute` int(11) NOT NULL,
  `product_name` varchar(255) DEFAULT NULL,
  `uds` int(11) NOT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_file` (
  `id_file` int(11) NOT NULL AUTO_INCREMENT,
  `document_type` int(5) unsigned NOT NULL DEFAULT '0',
  `id_document` int(11) unsigned NOT NULL DEFAULT '0',
  `location` varchar(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_file`),
  UNIQUE KEY `combo tipo-id` (`document_type`,`id_document`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_filtros_busquedas` (
  `id` int(10) NOT NULL AUTO_INCREMENT,
  `reference` tinyint(1) unsigned NOT NULL DEFAULT '0',
  `ean13` tinyint(1) unsigned NOT NULL DEFAULT '0',
  `upc` tinyint(1) unsigned NOT NULL DEFAULT '0',
  `name` tinyint(1) unsigned NOT NULL DEFAULT '0',
  `psup_reference` tinyint(1) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY(`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_ic_configuration` (
  `id` int(10) NOT NULL AUTO_INCREMENT,
  `config_name` varchar(128) NOT NULL DEFAULT '',
  `config_value` varchar(256) NOT NULL DEFAULT '',
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_log` (
  `idx_log` INT(8) NOT NULL AUTO_INCREMENT,
  `id_employee` INT(10) NOT NULL,
  `id_customer` int(11) NOT NULL DEFAULT '0',
  `query` VARCHAR(999) NOT NULL,
  `metodo` VARCHAR(999) NOT NULL,
  `dateadd` datetime NOT NULL DEFAULT '1970-01-01',
  `id_product` int(11) NOT NULL DEFAULT '0',
  `id_product_attribute` int(11) NOT NULL DEFAULT '0',
  PRIMARY KEY (`idx_log`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_log_report` (
  `id` INT(8) NOT NULL AUTO_INCREMENT,
  `data` VARCHAR(999) NOT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_moduleExtraName` (
  `id_name` INT(8) NOT NULL AUTO_INCREMENT,
  `extra_name` VARCHAR(64) NOT NULL,
  PRIMARY KEY (`id_name`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_order_invoice_simplified` (
  `id_order` int unsigned NOT NULL DEFAULT '0',
  `id_invoice` int unsigned NOT NULL DEFAULT '0',
  `date_add` datetime NOT NULL,
  PRIMARY KEY(`id_order`,`id_invoice`,`date_add`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_postal_code` (
  `id_order` int(10) unsigned NOT NULL,
  `postal_code` VARCHAR(64) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_product_attribute_shop` (
  `id_product` int(10) unsigned NOT NULL DEFAULT '0',
  `id_product_attribute` int(10) unsigned NOT NULL DEFAULT '0',
  `price` DECIMAL(20,6) NOT NULL,
  PRIMARY KEY(id_product,id_product_attribute)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_product_extra_info` (
  `id_product` int(10) unsigned NOT NULL DEFAULT '0',
  `id_product_attribute` int(10) unsigned NOT NULL DEFAULT '0',
  `tracking_ecologico` int (1) unsigned NOT NULL DEFAULT '0',
  `alert` int (1) unsigned NOT NULL DEFAULT '0',
  `componente` INT(1) NOT NULL DEFAULT '0',
  PRIMARY KEY(id_product)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_product_shop` (
  `id_product` int(10) unsigned NOT NULL DEFAULT '0',
  `price` DECIMAL(20,6) NOT NULL,
  PRIMARY KEY(id_product)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_shop` (
  `id_shop` INT(10) NOT NULL,
  `hiden` INT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_supplier_extra_info` (
  `id_supplier` int(10) unsigned NOT NULL DEFAULT '0',
  `delay_days` int(10) unsigned NOT NULL DEFAULT '0',
  PRIMARY KEY (id_supplier)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_ticket_bai` (
  `tpv_id` INT(11) NOT NULL,
  `id_order` INT(11) NOT NULL,
  `body` VARCHAR(255) NOT NULL,
  `success` INT(1) NOT NULL,
  `message` VARCHAR(255) NOT NULL,
  PRIMARY KEY(id_order)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idx_ticket_bai_tpv_config` (
  `id_tpv` INT(11) NOT NULL,
  `ticketbai_data` VARCHAR(255) NOT NULL,
  PRIMARY KEY(id_tpv)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idxrinvoicepro_order_invoice` (
  `id_order_invoice` INT(11) NOT NULL,
  `number` INT(11) NOT NULL DEFAULT 0,
  `id_serie` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_invoice`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idxrinvoicepro_serie` (
  `id_serie` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `prefijo` VARCHAR(255) NOT NULL DEFAULT '',
  `starting_number` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_serie`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idxrinvoicepro_serie_shop` (
  `id_serie` INT(11) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idxrrecargoe_customer` (
  `id_customer` INT(11) NOT NULL AUTO_INCREMENT,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idxrrecargoe_order` (
  `id_order` INT(11) NOT NULL AUTO_INCREMENT,
  `surcharge` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `shipping` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idxrrecargoe_order_detail` (
  `id_order_detail` INT(11) NOT NULL AUTO_INCREMENT,
  `id_tipo` INT(11) NOT NULL DEFAULT 0,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `surcharge_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unit_surcharge` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_surcharge` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unit_price_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_price_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_detail`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idxrrecargoe_tipo` (
  `id_tipo` INT(11) NOT NULL AUTO_INCREMENT,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `tax_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `id_tax_rules_group` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tipo`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idxrtracking` (
  `id_tracking` int(12) NOT NULL AUTO_INCREMENT,
  `id_order` int(12) NOT NULL,
  `date_entry` int(12) NOT NULL,
  `id_supplier` int(12) NOT NULL,
  `id_product` int(12) NOT NULL,
  `id_attribute` int(12) DEFAULT NULL,
  `combination_reference` varchar(160) NOT NULL,
  `product_entry` varchar(255) NOT NULL,
  `product_sold` varchar(255) NOT NULL,
  `entry_invoice` varchar(12) NOT NULL,
  `date_entry_invoice` int(12) NOT NULL,
  `date_expiry` int(12) NOT NULL,
  `entry_lot` varchar(12) NOT NULL,
  `manipulation` varchar(255) NOT NULL,
  `out_lot` varchar(12) NOT NULL,
  `date_out_invoice` int(12) NOT NULL,
  `out_invoice` varchar(12) NOT NULL,
  `id_certificate` int(12) DEFAULT NULL,
  `id_status` int(12) DEFAULT NULL,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tracking`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_idxrtracking_certifier_lang` (
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `id_certifier` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_image` (
  `id_image` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `position` INT(11) NOT NULL DEFAULT 0,
  `cover` TINYINT(1) UNSIGNED NULL DEFAULT NULL,
  PRIMARY KEY (`id_image`),
  UNIQUE KEY `idx_product_image` (`id_image`,`id_product`,`cover`),
  UNIQUE KEY `id_product_cover` (`id_product`,`cover`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_image_lang` (
  `id_image` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `legend` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_image`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_image_shop` (
  `id_image` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `cover` TINYINT(1) UNSIGNED NULL DEFAULT NULL,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_image`,`id_shop`),
  UNIQUE KEY `id_product` (`id_product`,`id_shop`,`cover`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_image_type` (
  `id_image_type` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `width` INT(10) UNSIGNED NOT NULL DEFAULT 0,
  `height` INT(10) UNSIGNED NOT NULL DEFAULT 0,
  `products` TINYINT(1) NOT NULL DEFAULT 1,
  `categories` TINYINT(1) NOT NULL DEFAULT 1,
  `manufacturers` TINYINT(1) NOT NULL DEFAULT 1,
  `suppliers` TINYINT(1) NOT NULL DEFAULT 1,
  `scenes` VARCHAR(255) NOT NULL DEFAULT '',
  `stores` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_image_type`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_import_errors` (
  `id_import_error` int(11) NOT NULL AUTO_INCREMENT,
  `id_import_task` int(11) DEFAULT NULL,
  `item` longtext,
  `error` longtext,
  PRIMARY KEY (`id_import_error`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_import_history` (
  `id_import_history` int(11) NOT NULL AUTO_INCREMENT,
  `id_import_task` int(11) DEFAULT NULL,
  `import_datetime` datetime DEFAULT NULL,
  `import_result` varchar(255) DEFAULT NULL,
  `mark_as_delete` int(2) DEFAULT '0',
  PRIMARY KEY (`id_import_history`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_import_match` (
  `id_import_match` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `match` VARCHAR(255) NOT NULL DEFAULT '',
  `skip` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_import_match`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_import_preview` (
  `id_import_preview` int(11) NOT NULL AUTO_INCREMENT,
  `id_import_task` int(11) DEFAULT NULL,
  `item_description` longtext,
  `source_value` varchar(255) DEFAULT NULL,
  `destination_value` varchar(255) DEFAULT NULL,
  `current_status` varchar(255) DEFAULT NULL,
  `action` varchar(255) DEFAULT NULL,
  `script_sql` longtext,
  PRIMARY KEY (`id_import_preview`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_import_rule` (
  `id_import_rule` int(11) NOT NULL AUTO_INCREMENT,
  `id_import_task` int(11) DEFAULT NULL,
  `field_name` varchar(255) DEFAULT NULL,
  `field_link` int(11) DEFAULT NULL,
  `null_value` int(1) DEFAULT '0',
  `fixed_value` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`id_import_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_import_task` (
  `id_import_task` int(11) NOT NULL AUTO_INCREMENT,
  `task_description` varchar(255) DEFAULT NULL,
  `last_task_exe_date` datetime DEFAULT NULL,
  `last_task_status` varchar(255) DEFAULT 'Desconocido',
  `next_task_exe_date` datetime DEFAULT NULL,
  `task_entity` varchar(255) DEFAULT 'Categorías',
  `task_expire_date` datetime DEFAULT NULL,
  `task_automatic` int(2) DEFAULT '0',
  `task_semiautomatic` int(2) DEFAULT '0',
  `task_active` int(2) DEFAULT '1',
  `task_schedule` int(2) DEFAULT '8',
  `task_schedule_time` time DEFAULT NULL,
  `task_after_expire` int(2) DEFAULT '0',
  `task_source_type` int(2) DEFAULT '0',
  `task_source_local_file` varchar(255) DEFAULT NULL,
  `task_source_url` varchar(255) DEFAULT NULL,
  `task_source_ftp_file` varchar(255) DEFAULT NULL,
  `task_ftp_user` varchar(255) DEFAULT NULL,
  `task_ftp_password` varchar(255) DEFAULT NULL,
  `task_ftp_port` int(8) DEFAULT '21',
  `task_delete_file` int(1) DEFAULT '0',
  `task_read_retry_count` int(5) DEFAULT '3',
  `task_read_retry` int(1) DEFAULT '0',
  `task_disable_error` int(1) DEFAULT '0',
  `task_verify_file` int(1) DEFAULT '1',
  `task_file_type` int(1) DEFAULT '0',
  `task_file_separator` varchar(5) DEFAULT ';',
  `task_truncate_table` int(1) DEFAULT '0',
  `task_force_id` int(1) DEFAULT '0',
  `task_key_primary` int(2) DEFAULT '0',
  `task_name_sensibility` int(5) DEFAULT '50',
  `task_run_async` int(1) DEFAULT '0',
  `task_email_notification` varchar(100) DEFAULT NULL,
  `task_no_id_shop` int(4) DEFAULT '0',
  `task_no_id_warehouse` int(4) DEFAULT '0',
  `task_no_reg_exists` int(4) DEFAULT '3',
  `task_insert_mode` int(4) DEFAULT '0',
  `task_category_restriction` longtext,
  `task_manufacturer_restriction` longtext,
  `task_provider_restriction` longtext,
  `task_shop_restriction` longtext,
  `task_xml_schema` int(11) DEFAULT '0',
  PRIMARY KEY (`id_import_task`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_accounting_account` (
  `id_accounting_account` INT(11) NOT NULL AUTO_INCREMENT,
  `reference` VARCHAR(9) NULL DEFAULT NULL,
  `name` VARCHAR(50) NULL DEFAULT NULL,
  `description` TEXT NULL,
  `deleted` INT(1) NULL DEFAULT NULL,
  PRIMARY KEY (`id_accounting_account`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_accounting_entry` (
  `id_accounting_entry` INT(11) NOT NULL AUTO_INCREMENT,
  `id_accounting_tab` INT(11) NULL DEFAULT NULL,
  `number` INT(11) NULL DEFAULT NULL,
  `concepto` VARCHAR(128) NULL DEFAULT NULL,
  `is_automatic` INT(11) NULL DEFAULT NULL,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_accounting_entry`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_accounting_entry_line` (
  `id_accounting_entry_line` INT(11) NOT NULL AUTO_INCREMENT,
  `id_accounting_entry` INT(11) NULL DEFAULT NULL,
  `id_accounting_account` INT(11) NULL DEFAULT NULL,
  `accounting_account_reference` VARCHAR(9) NULL DEFAULT NULL,
  `concepto` VARCHAR(50) NULL DEFAULT NULL,
  `debe` DECIMAL(20,4) NULL DEFAULT NULL,
  `haber` DECIMAL(20,4) NULL DEFAULT NULL,
  `date_add` DATETIME NULL DEFAULT NULL,
  `id_order` INT(11) NULL DEFAULT NULL,
  `id_customer` INT(11) NULL DEFAULT NULL,
  PRIMARY KEY (`id_accounting_entry_line`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_accounting_tabs` (
  `id_accounting_tab` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(50) NULL DEFAULT NULL,
  `description` TEXT NULL,
  `deleted` INT(1) NULL DEFAULT NULL,
  PRIMARY KEY (`id_accounting_tab`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_aisle` (
  `id_aisle` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT,
  `id_warehouse` INT(10) UNSIGNED NOT NULL DEFAULT '0',
  `reference` VARCHAR(24) NOT NULL DEFAULT '0',
  `description` MEDIUMTEXT NOT NULL,
  PRIMARY KEY (`id_aisle`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_appointments` (
  `auto_id` int(11) NOT NULL AUTO_INCREMENT,
  `category_color` text,
  `description` text,
  `end_time` datetime DEFAULT NULL,
  `local_end_time` datetime DEFAULT NULL,
  `local_start_time` datetime DEFAULT NULL,
  `start_time` datetime DEFAULT NULL,
  `subject` text,
  `tooltip` text,
  `utc_end_time` datetime DEFAULT NULL,
  `utc_start_time` datetime DEFAULT NULL,
  `visible` int(2) DEFAULT '1',
  `id` int(11) DEFAULT NULL,
  `time_marked_as` text,
  PRIMARY KEY(`auto_id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_bank_account` (
  `id_bank_account` INT(11) NOT NULL AUTO_INCREMENT,
  `iban_country_code` VARCHAR(50) NULL DEFAULT NULL,
  `iban_check_digit` VARCHAR(50) NULL DEFAULT NULL,
  `bank_id` VARCHAR(50) NULL DEFAULT NULL,
  `office_id` VARCHAR(50) NULL DEFAULT NULL,
  `check_digit` VARCHAR(50) NULL DEFAULT NULL,
  `account_number` VARCHAR(50) NULL DEFAULT NULL,
  `iban` VARCHAR(50) NULL DEFAULT NULL,
  `bic` VARCHAR(11) NULL DEFAULT NULL,
  `bank_name` CHAR(140) NULL DEFAULT NULL,
  `account_denomination` MEDIUMTEXT NULL,
  `id_customer` INT(11) NULL DEFAULT NULL,
  PRIMARY KEY (`id_bank_account`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_common_payment_data` (
  `id_customer` INT(11) NOT NULL,
  `id_payment_method` INT(11) NULL DEFAULT NULL,
  `id_bank_account` INT(11) NULL DEFAULT NULL,
  `id_customer_sepa` VARCHAR(128) NULL DEFAULT NULL,
  PRIMARY KEY (`id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_ean` (
  `Id` int( 11 ) NOT NULL AUTO_INCREMENT,
  `id_product` int( 11 ) DEFAULT NULL,
  `id_product_attribute` int( 11 ) DEFAULT NULL,
  `ean13` varchar( 25 ) DEFAULT NULL,
  PRIMARY KEY(`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_einvoice` (
  `id_shop` int( 11 ) NOT NULL DEFAULT '1',
  `request_url` varchar( 255 ) DEFAULT NULL,
  `request_port` int( 6 ) DEFAULT NULL,
  `request_cert` varchar( 255 ) DEFAULT NULL,
  `active` int( 1 ) DEFAULT NULL,
  `country` varchar( 255 ) DEFAULT NULL,
  PRIMARY KEY(`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_campaing_relation` (
  `id_loyalty_customer_configuration` int( 11 ) NOT NULL DEFAULT '0',
  `id_loyalty_campaing` int( 11 ) NOT NULL DEFAULT '0',
  `active` int( 2 ) DEFAULT '1',
  PRIMARY KEY(`id_loyalty_customer_configuration`,`id_loyalty_campaing`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_campaings` (
  `id_loyalty_campaing` int( 11 ) NOT NULL AUTO_INCREMENT,
  `description` varchar( 255 ) DEFAULT NULL,
  `campaing_code` varchar( 25 ) DEFAULT NULL,
  `date_from` datetime DEFAULT '1970-01-01 00:00:00',
  `date_to` datetime DEFAULT '1970-01-01 00:00:00',
  `chk_renovacion_por_meses` int( 2 ) DEFAULT '0',
  `chk_numero_maximo_dias` int( 2 ) DEFAULT '0',
  `numero_dias` int( 5 ) DEFAULT '0',
  `chk_aplicar_todas` int( 2 ) DEFAULT '0',
  `offer_min` int( 11 ) DEFAULT '3',
  `offer_max` int( 11 ) DEFAULT '0',
  `chk_compra_minima` int( 2 ) DEFAULT '0',
  `compra_minima` decimal( 10, 2 ) DEFAULT '0.00',
  `chk_prioridad_productos` int( 2 ) DEFAULT '0',
  `profundidad_analisis` int( 2 ) DEFAULT '0',
  `texto_cabecera` longtext,
  `texto_pie` longtext,
  PRIMARY KEY(`id_loyalty_campaing`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_campaings_generation` (
  `Id` int( 11 ) NOT NULL AUTO_INCREMENT,
  `id_loyalty_campaing` int( 11 ) DEFAULT '0',
  `id_customer` int( 11 ) DEFAULT '0',
  `date_spent` datetime DEFAULT '1970-01-01 00:00:00',
  PRIMARY KEY(`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_customer_configuration` (
  `id_loyalty_configuration` int( 11 ) NOT NULL AUTO_INCREMENT,
  `id_customer` int( 11 ) DEFAULT '0',
  `ean13` varchar( 15 ) DEFAULT '0',
  `tipo` int( 2 ) DEFAULT '0',
  `id_loyalty_default_configuration` int( 11 ) DEFAULT '0',
  `amount_buy` decimal( 10, 2 ) DEFAULT '0.00',
  `points_obtained` int( 11 ) DEFAULT '0',
  `available_for` int( 3 ) DEFAULT '0',
  PRIMARY KEY(`id_loyalty_configuration`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_default_configuration` (
  `id_loyalty_default_configuration` int( 11 ) NOT NULL AUTO_INCREMENT,
  `descripcion` varchar( 255 ) DEFAULT NULL,
  `amount_buy` decimal( 10, 2 ) DEFAULT '0.00',
  `points_obtained` int( 11 ) DEFAULT NULL,
  `available_for` int( 2 ) DEFAULT '0',
  PRIMARY KEY(`id_loyalty_default_configuration`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_offer_relation` (
  `id_loyalty_campaing` int( 11 ) NOT NULL DEFAULT '0',
  `id_loyalty_offer` int( 11 ) NOT NULL DEFAULT '0',
  `active` int( 1 ) DEFAULT '1',
  PRIMARY KEY(`id_loyalty_campaing`,`id_loyalty_offer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_offers` (
  `id_loyalty_offer` int( 11 ) NOT NULL AUTO_INCREMENT,
  `description` varchar( 255 ) DEFAULT NULL,
  `chk_oferta_solo_importe` int( 2 ) DEFAULT '0',
  `txt_oferta_solo_importe` decimal( 10, 2 ) DEFAULT '0.00',
  `chk_limitar_maximo_descuento` int( 2 ) DEFAULT '0',
  `txt_limitar_descuento` decimal( 10, 1 ) DEFAULT '0.0',
  `chk_limitar_una_vez_por_dia` int( 2 ) DEFAULT '0',
  `chk_limitar_una_vez_por_campaing` int( 2 ) DEFAULT '0',
  `chk_la_oferta_se_aplica` int( 2 ) DEFAULT '0',
  `txt_unidades_a_aplicar` int( 11 ) DEFAULT '0',
  `chk_tramificar` int( 2 ) DEFAULT '0',
  `texto_cabecera` varchar( 255 ) DEFAULT NULL,
  `texto_pie` varchar( 255 ) DEFAULT NULL,
  `puntos_restar` int( 11 ) DEFAULT '0',
  `chk_puntos_restar` int( 2 ) DEFAULT '0',
  PRIMARY KEY(`id_loyalty_offer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_offers_products` (
  `id_loyalty_offer` int( 11 ) NOT NULL DEFAULT '0',
  `id_product` int( 11 ) NOT NULL DEFAULT '0',
  `id_product_attribute` int( 11 ) NOT NULL DEFAULT '0',
  `product_name` varchar( 255 ) DEFAULT NULL,
  `discount_value` decimal( 10, 2 ) DEFAULT '0.00',
  `discount_type` enum('percentage','amount','Porcentaje','Importe') DEFAULT 'Porcentaje',
  `from_quantity` int(10) DEFAULT '1',
  `tramificar` int(2) DEFAULT '0',
  PRIMARY KEY(`id_loyalty_offer`,`id_product`,`id_product_attribute`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_offers_use` (
  `id_offer` int( 11 ) NOT NULL DEFAULT '0',
  `id_customer` int( 11 ) DEFAULT '0',
  `fecha_uso` datetime DEFAULT '1970-01-01 00:00:00'
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_loyalty_points_history` (
  `id_loyalty_points_history` int( 11 ) NOT NULL AUTO_INCREMENT,
  `fecha` datetime DEFAULT '1970-01-01 00:00:00',
  `descripcion` varchar( 255 ) DEFAULT NULL,
  `puntos_debe` int( 11 ) DEFAULT '0',
  `puntos_haber` int( 11 ) DEFAULT '0',
  `id_order` int( 11 ) DEFAULT '0',
  `id_loyalty_offer` int( 11 ) DEFAULT '0',
  `id_customer` int( 11 ) DEFAULT '0',
  `id_loyalty_campaing` int( 11 ) DEFAULT NULL,
  PRIMARY KEY(`id_loyalty_points_history`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_merchandise_movement` (
  `id_merchandise_movement` INT(11) NOT NULL AUTO_INCREMENT,
  `id_employee` INT(11) NULL DEFAULT NULL,
  `description` TEXT NULL,
  `id_original_shop` INT(11) NULL DEFAULT NULL,
  `id_original_warehouse` INT(11) NULL DEFAULT NULL,
  `id_destiantion_shop` INT(11) NULL DEFAULT NULL,
  `id_destination_warehouse` INT(11) NULL DEFAULT NULL,
  `id_reception_employee` INT(11) NULL DEFAULT NULL,
  `note` TEXT NULL,
  `current_state` INT(1) NULL DEFAULT NULL,
  `date_add` DATETIME NULL DEFAULT NULL,
  `sending_date` DATETIME NULL DEFAULT NULL,
  `reception_date` DATETIME NULL DEFAULT NULL,
  `rejection_date` DATETIME NULL DEFAULT NULL,
  `recovery_date` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_merchandise_movement`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_merchandise_movement_detail` (
  `id_merchandise_movement_detail` INT(11) UNSIGNED NOT NULL AUTO_INCREMENT,
  `id_merchandise_movement` INT(11) NULL DEFAULT NULL,
  `id_product` INT(11) NULL DEFAULT NULL,
  `id_combination` INT(11) NULL DEFAULT NULL,
  `description` VARCHAR(256) NULL DEFAULT NULL,
  `quantity` DECIMAL(10,6) NULL DEFAULT NULL,
  PRIMARY KEY (`id_merchandise_movement_detail`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_order_payment_due` (
  `id_order_payment_due` INT(10) NOT NULL AUTO_INCREMENT,
  `id_order` INT(10) NULL DEFAULT NULL,
  `id_currency` INT(1) NULL DEFAULT NULL,
  `amount` DECIMAL(10,6) NULL DEFAULT NULL,
  `date_expiry` DATETIME NULL DEFAULT NULL,
  `note` MEDIUMTEXT NULL,
  `date_add` DATETIME NULL DEFAULT NULL,
  `paid` INT(1) NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_payment_due`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_order_products_packed` (
  `id_order` INT(11) NULL DEFAULT NULL,
  `id_product` INT(11) NULL DEFAULT NULL,
  `id_product_attribute` INT(11) NULL DEFAULT NULL,
  `ubication_reference` VARCHAR(50) NULL DEFAULT NULL,
  `quantity_packed` INT(11) NULL DEFAULT NULL,
  `quantity_remaining` INT(11) NULL DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_order_products_ubication` (
  `id_order` INT(11) NULL DEFAULT NULL,
  `id_order_detail` INT(11) NULL DEFAULT NULL,
  `ubication_reference` VARCHAR(128) NULL DEFAULT NULL,
  `quantity` INT(11) NULL DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_payment_method` (
  `id_payment_method` int(11) NOT NULL AUTO_INCREMENT,
  `account_id` int(3) DEFAULT NULL,
  `name` varchar(32) DEFAULT NULL,
  `description` mediumtext,
  `is_paid` int(1) DEFAULT 0,
  `is_cash` int(1) DEFAULT NULL,
  `erp_disponibility` int(1) NOT NULL DEFAULT 0,
  `is_factured` int(1) DEFAULT NULL,
  `is_payment_due` int(1) DEFAULT NULL,
  `due_number` int(3) DEFAULT NULL,
  `days_between_due` int(3) DEFAULT NULL,
  `tpv_disponibility` int(1) DEFAULT NULL,
  `first_day_on_creation` INT(1) NULL DEFAULT NULL,
  PRIMARY KEY (`id_payment_method`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_permissions` (
  `id_permission` INT(11) NOT NULL AUTO_INCREMENT,
  `id_profile` INT(11) NOT NULL DEFAULT '0',
  `funcionalidad` VARCHAR(64) NOT NULL DEFAULT '0',
  `ver` INT(1) NOT NULL DEFAULT '0',
  `crear` INT(1) NOT NULL DEFAULT '0',
  `tpv` INT(1) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_permission`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_product_ubication` (
  `id_product_ubication` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL,
  `id_product_combination` INT(11) NOT NULL,
  `id_warehouse` INT(11) NOT NULL,
  `id_aisle` INT(11) NOT NULL,
  `id_shelves` INT(11) NOT NULL,
  `id_shelf` INT(11) NOT NULL,
  `quantity` INT(11) NOT NULL,
  `default_ubication` VARCHAR(1) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_product_ubication`),
  UNIQUE INDEX `id_warehouse_id_aisle_id_shelves_id_shelf` (`id_warehouse`, `id_aisle`, `id_shelves`, `id_shelf`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_serials` (
  `id_serial` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `id_product` int(10) unsigned DEFAULT NULL,
  `id_product_attribute` int(10) unsigned DEFAULT NULL,
  `serial_number` varchar(100) DEFAULT NULL,
  `id_order` int(10) unsigned DEFAULT NULL,
  PRIMARY KEY (`id_serial`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_shelves` (
  `id_shelves` INT(11) NOT NULL AUTO_INCREMENT,
  `id_aisle` INT(11) NOT NULL DEFAULT 0,
  `reference` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  PRIMARY KEY (`id_shelves`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_shelves_shelf` (
  `id_shelf` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shelves` INT(11) NOT NULL DEFAULT 0,
  `reference` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  PRIMARY KEY (`id_shelf`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_supplier_alert` (
  `id_supplier_alert` INT(11) NOT NULL AUTO_INCREMENT,
  `id_supplier` INT(11) NOT NULL DEFAULT 0,
  `tiempo_transito` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_supplier_alert`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_supplier_alert_product` (
  `id_product` INT(11) NOT NULL,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NOT NULL,
  `sent` INT(1) NOT NULL DEFAULT 0,
  `last_date` DATETIME NOT NULL,
  PRIMARY KEY (`id_product`,`id_product_attribute`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_warehouse_movement_associations` (
  `id_warehouse_master_movement` int(11) NOT NULL,
  `id_stock_movement` int(11) DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_warehouse_movement_detail` (
  `Id` int(11) NOT NULL AUTO_INCREMENT,
  `id_warehouse_master_movement` int(11) DEFAULT '0',
  `uds` int(11) DEFAULT '0',
  `id_product` int(11) DEFAULT NULL,
  `id_product_attribute` int(11) DEFAULT NULL,
  `product_name` varchar(255) DEFAULT NULL,
  `wholesale_price` decimal(10, 2) DEFAULT '0.00',
  `uds_recibidas` int(10) DEFAULT '0',
  PRIMARY KEY(`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_in_warehouse_movement_master` (
  `Id` int(11) NOT NULL AUTO_INCREMENT,
  `refrerence` varchar(255) DEFAULT NULL,
  `date_add` datetime DEFAULT '1970-01-01 00:00:00',
  `chkAlmacenOrigen` int(2) DEFAULT '0',
  `chkAlmacenDestino` int(2) DEFAULT '0',
  `cmbMultitiendaOrigen` int(3) DEFAULT '0',
  `cmbAlmacenOrigen` int(3) DEFAULT '0',
  `cmbMultitiendaDestino` int(3) DEFAULT '0',
  `cmbAlmacenDestino` int(3) DEFAULT '0',
  `yaTraspasado` int(2) DEFAULT '0',
  `tipo` VARCHAR(255) DEFAULT NULL,
  `almacen_origen` VARCHAR(255) DEFAULT NULL,
  `almacen_destino` VARCHAR(255) DEFAULT NULL,
  `id_supplier` INT(11) DEFAULT '0',
  `num_factura` VARCHAR(50) DEFAULT NULL,
  `total_factura` DECIMAL(10,6) DEFAULT NULL,
  `estado` VARCHAR(255) DEFAULT 'En creación',
  `fecha_recepcion` datetime DEFAULT '1970-01-01 00:00:00',
  `nota_proveedor` VARCHAR(255) DEFAULT 'En creación',
  `execute` datetime DEFAULT '1970-01-01 00:00:00',
  PRIMARY KEY(`Id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_innova_labels` (
  `id_label` INT(11) NOT NULL AUTO_INCREMENT,
  `product_name` VARCHAR(255) NOT NULL DEFAULT '',
  `product_price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `product_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `product_ean13` VARCHAR(255) NOT NULL DEFAULT '',
  `product_reduction` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `from_quantity` INT(11) NOT NULL DEFAULT 0,
  `date_from` DATETIME NULL DEFAULT NULL,
  `date_to` DATETIME NULL DEFAULT NULL,
  `reduction_type` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_label`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_innova_rates_description` (
  `id_rate` INT(10) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(10) NOT NULL,
  `description` VARCHAR(125) NOT NULL,
  `global_rate` decimal(10,2) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_rate`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_innova_rates_group` (
  `id_group` INT(10) NOT NULL,
  `id_rate` INT(10) NOT NULL,
  `id_shop` INT(10) NOT NULL,
  PRIMARY KEY (`id_group`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_innova_rates_price` (
  `id_rate` INT(10) NOT NULL,
  `id_product` INT(10) NOT NULL,
  `id_shop` INT(10) NOT NULL,
  `price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_rate`,`id_product`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_innova_stock_control` (
  `id` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `stock_minimo` DECIMAL(10,2) NOT NULL DEFAULT 0,
  `stock_maximo` DECIMAL(10,2) NOT NULL DEFAULT 0,
  `ubicacion` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_invoice` (
  `id_invoice` INT(11) NOT NULL AUTO_INCREMENT,
  `id_invoice_line` INT(11) NULL DEFAULT NULL,
  `id_customer` INT(11) NULL DEFAULT NULL,
  `id_address_invoice` INT(11) NULL DEFAULT NULL,
  `numero_factura` INT(11) NULL DEFAULT NULL,
  `base_imponible` DECIMAL(20,6) NULL DEFAULT NULL,
  `id_forma_de_pago` TEXT NULL,
  `tota_con_impuestos` DECIMAL(20,6) NULL DEFAULT NULL,
  `nota_superior` MEDIUMTEXT NULL,
  `nota_inferior` MEDIUMTEXT NULL,
  `nota_privada` MEDIUMTEXT NULL,
  `fecha_valor` DATETIME NULL DEFAULT NULL,
  `esta_pagada` INT(11) NULL DEFAULT NULL,
  `fecha_creacion` DATETIME NULL DEFAULT NULL,
  `id_warehouse` INT(11) DEFAULT '0',
  `id_tpv` INT(11) NOT NULL DEFAULT '0',
  `id_invoice_rectificada` INT(11) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_invoice`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_invoice_detail` (
  `id_invoice_detail` INT NOT NULL AUTO_INCREMENT,
  `id_invoice` INT(11) NOT NULL DEFAULT '0',
  `unidades` INT(11) NULL DEFAULT NULL,
  `concepto` VARCHAR(300) NULL DEFAULT NULL,
  `descuento` DECIMAL(20,6) NULL DEFAULT NULL,
  `precio_unitario` DECIMAL(20,6) NULL DEFAULT NULL,
  `base_imponible` DECIMAL(20,6) NULL DEFAULT NULL,
  `tasa_impuesto` DECIMAL(20,6) NULL DEFAULT NULL,
  `total_linea` DECIMAL(20,6) NULL DEFAULT NULL,
  `id_product` INT NULL,
  `id_product_attribute` INT NULL,
  PRIMARY KEY (`id_invoice_detail`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_invoice_line` (
  `id_invoice_line` INT(11) NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(128) NOT NULL,
  `descripcion` TEXT NOT NULL,
  `prefijo` VARCHAR(12) NOT NULL,
  `siguiente_numero` INT(11) NOT NULL DEFAULT '1',
  `deleted` INT(11) NOT NULL,
  `active` INT(1) NOT NULL DEFAULT '1',
  `simplified` INT(1) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_invoice_line`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_lang` (
  `id_lang` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `iso_code` VARCHAR(255) NOT NULL DEFAULT '',
  `language_code` VARCHAR(255) NOT NULL DEFAULT '',
  `date_format_lite` VARCHAR(255) NOT NULL DEFAULT '',
  `date_format_full` VARCHAR(255) NOT NULL DEFAULT '',
  `is_rtl` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_lang_shop` (
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_lang`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_lansato_labels` (
  `product_name` VARCHAR(255) NOT NULL DEFAULT '',
  `product_price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `product_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `product_ean13` VARCHAR(255) NOT NULL DEFAULT '',
  `product_reduction` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `from_quantity` INT(11) NOT NULL DEFAULT 0,
  `date_from` DATETIME NULL DEFAULT NULL,
  `date_to` DATETIME NULL DEFAULT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_lansato_rates_group` (
  `id_group` INT(11) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_lansato_stock_control` (
  `id` int(10) unsigned NOT NULL AUTO_INCREMENT,
  `id_product` int(10) DEFAULT NULL,
  `id_product_attribute` int(10) DEFAULT NULL,
  `id_shop` int(10) DEFAULT NULL,
  `stock_minimo` decimal(10,2) DEFAULT '0.00',
  `stock_maximo` decimal(10,2) DEFAULT '0.00',
  `ubicacion` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_layered_indexable_feature` (
  `id_feature` INT(11) NOT NULL DEFAULT 0,
  `indexable` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_feature`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_layered_indexable_feature_lang_value` (
  `id_feature` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `url_name` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_title` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_feature`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_layered_indexable_feature_value_lang_value` (
  `id_feature_value` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `url_name` VARCHAR(128) NOT NULL DEFAULT '',
  `meta_title` VARCHAR(128) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_feature_value`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_linksmenutop` (
  `id_linksmenutop` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `new_window` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_linksmenutop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_linksmenutop_lang` (
  `id_linksmenutop` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `label` VARCHAR(255) NOT NULL DEFAULT '',
  `link` VARCHAR(255) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_log` (
  `id_log` INT(11) NOT NULL AUTO_INCREMENT,
  `severity` VARCHAR(255) NOT NULL DEFAULT '',
  `error_code` VARCHAR(255) NOT NULL DEFAULT '',
  `message` TEXT NULL,
  `object_type` VARCHAR(255) NOT NULL DEFAULT '',
  `object_id` VARCHAR(255) NOT NULL DEFAULT '',
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_log`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_loyalty` (
  `id_loyalty` INT UNSIGNED NOT NULL AUTO_INCREMENT,
  `id_loyalty_state` INT UNSIGNED NOT NULL DEFAULT 1,
  `id_customer` INT UNSIGNED NOT NULL,
  `id_order` INT UNSIGNED DEFAULT NULL,
  `id_cart_rule` INT UNSIGNED DEFAULT NULL,
  `points` INT NOT NULL DEFAULT 0,
  `date_add` DATETIME NOT NULL,
  `date_upd` DATETIME NOT NULL,
  PRIMARY KEY(`id_loyalty`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_loyalty_history` (
  `id_loyalty_history` INT UNSIGNED NOT NULL AUTO_INCREMENT,
  `id_loyalty` INT UNSIGNED DEFAULT NULL,
  `id_loyalty_state` INT UNSIGNED NOT NULL DEFAULT 1,
  `points` INT NOT NULL DEFAULT 0,
  `date_add` DATETIME NOT NULL,
  PRIMARY KEY(`id_loyalty_history`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_loyalty_state` (
  `id_loyalty_state` INT UNSIGNED NOT NULL AUTO_INCREMENT,
  `id_order_state` INT UNSIGNED DEFAULT NULL,
  PRIMARY KEY(`id_loyalty_state`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_loyalty_state_lang` (
  `id_loyalty_state` INT UNSIGNED NOT NULL AUTO_INCREMENT,
  `id_lang` INT UNSIGNED NOT NULL,
  `name` varchar(64) NOT NULL,
  UNIQUE KEY `index_unique_loyalty_state_lang` (`id_loyalty_state`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_manufacturer` (
  `id_manufacturer` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_manufacturer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_manufacturer_lang` (
  `id_manufacturer` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `description` TEXT NULL,
  `short_description` TEXT NULL,
  `meta_title` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_keywords` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_description` TEXT NULL,
  PRIMARY KEY (`id_manufacturer`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_manufacturer_shop` (
  `id_manufacturer` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_manufacturer`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_memcached_servers` (
  `id_memcached_server` INT(11) NOT NULL AUTO_INCREMENT,
  `ip` VARCHAR(255) NOT NULL DEFAULT '',
  `port` VARCHAR(255) NOT NULL DEFAULT '',
  `weight` INT(11) UNSIGNED NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_memcached_server`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_message` (
  `id_message` INT(11) NOT NULL AUTO_INCREMENT,
  `id_cart` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `message` TEXT NULL,
  `date_add` DATETIME NULL DEFAULT NULL,
  `private` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_message`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_message_readed` (
  `id_message` INT(11) NOT NULL DEFAULT 0,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_message`,`id_employee`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_meta` (
  `id_meta` INT(11) NOT NULL AUTO_INCREMENT,
  `page` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_meta`),
  UNIQUE KEY `page` (`page`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_meta_lang` (
  `id_meta` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `title` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  `keywords` VARCHAR(255) NOT NULL DEFAULT '',
  `url_rewrite` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_meta`,`id_shop`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_module` (
  `id_module` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `version` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_module`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_module_access` (
  `id_profile` INT(11) NOT NULL DEFAULT 0,
  `id_module` INT(11) NOT NULL DEFAULT 0,
  `view` TINYINT(1) NOT NULL DEFAULT 0,
  `configure` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_profile`,`id_module`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_module_country` (
  `id_module` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_country` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_module`,`id_shop`,`id_country`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_module_currency` (
  `id_module` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_module`,`id_shop`,`id_currency`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_module_group` (
  `id_module` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_group` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_module`,`id_shop`,`id_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_module_preference` (
  `id_module_preference` INT(11) NOT NULL AUTO_INCREMENT,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `module` VARCHAR(255) NOT NULL DEFAULT '',
  `interest` VARCHAR(255) NOT NULL DEFAULT '',
  `favorite` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_module_preference`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_module_shop` (
  `id_module` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_module`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_newsletter` (
  `id` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `email` VARCHAR(255) NOT NULL DEFAULT '',
  `newsletter_date_add` DATETIME NULL DEFAULT NULL,
  `ip_registration_newsletter` VARCHAR(255) NOT NULL DEFAULT '',
  `http_referer` VARCHAR(255) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_operating_system` (
  `id_operating_system` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_operating_system`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_carrier` (
  `id_order_carrier` INT(11) NOT NULL AUTO_INCREMENT,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `id_order_invoice` INT(11) NOT NULL DEFAULT 0,
  `weight` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `shipping_cost_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `shipping_cost_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `tracking_number` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_carrier`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_cart_rule` (
  `id_order_cart_rule` INT(11) NOT NULL AUTO_INCREMENT,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `id_cart_rule` INT(11) NOT NULL DEFAULT 0,
  `id_order_invoice` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `value` TEXT NULL,
  `value_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `free_shipping` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_order_cart_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_detail` (
  `id_order_detail` INT(11) NOT NULL AUTO_INCREMENT,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `id_order_invoice` INT(11) NOT NULL DEFAULT 0,
  `id_warehouse` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `product_id` INT(11) NOT NULL DEFAULT 0,
  `product_attribute_id` INT(11) NOT NULL DEFAULT 0,
  `product_name` VARCHAR(255) NOT NULL DEFAULT '',
  `product_quantity` double NOT NULL DEFAULT '0',
  `product_quantity_in_stock` INT(11) NOT NULL DEFAULT 0,
  `product_quantity_refunded` INT(11) NOT NULL DEFAULT 0,
  `product_quantity_return` INT(11) NOT NULL DEFAULT 0,
  `product_quantity_reinjected` INT(11) NOT NULL DEFAULT 0,
  `product_price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reduction_percent` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reduction_amount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reduction_amount_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reduction_amount_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `group_reduction` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `product_quantity_discount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `product_ean13` VARCHAR(255) NOT NULL DEFAULT '',
  `product_upc` VARCHAR(255) NOT NULL DEFAULT '',
  `product_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `product_supplier_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `product_weight` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `id_tax_rules_group` int(11) unsigned DEFAULT '0',
  `tax_computation_method` VARCHAR(255) NOT NULL DEFAULT '',
  `tax_name` VARCHAR(255) NOT NULL DEFAULT '',
  `tax_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `ecotax` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `ecotax_tax_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `discount_quantity_applied` TINYINT(1) NOT NULL DEFAULT 0,
  `download_hash` VARCHAR(255) NOT NULL DEFAULT '',
  `download_nb` INT(11) NOT NULL DEFAULT 0,
  `download_deadline` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `total_price_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_price_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unit_price_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unit_price_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_shipping_price_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_shipping_price_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `purchase_supplier_price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `original_product_price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `original_wholesale_price` decimal(20,6) NOT NULL DEFAULT '0.000000',
  PRIMARY KEY (`id_order_detail`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_detail_tax` (
  `id_order_detail` INT(11) NOT NULL,
  `id_tax` INT(11) NOT NULL DEFAULT 0,
  `unit_amount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_amount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_order_detail`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_history` (
  `id_order_history` INT(11) NOT NULL AUTO_INCREMENT,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `id_order_state` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_history`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_invoice` (
  `id_order_invoice` INT(11) NOT NULL AUTO_INCREMENT,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `number` INT(11) NOT NULL DEFAULT 0,
  `delivery_number` INT(11) NOT NULL DEFAULT 0,
  `delivery_date` DATETIME NULL DEFAULT NULL,
  `total_discount_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_discount_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_paid_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_paid_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_products` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_products_wt` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_shipping_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_shipping_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `shipping_tax_computation_method` VARCHAR(255) NOT NULL DEFAULT '',
  `total_wrapping_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_wrapping_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `note` TEXT NULL,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_invoice`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_invoice_payment` (
  `id_order_invoice` INT(11) NOT NULL DEFAULT 0,
  `id_order_payment` INT(11) NOT NULL DEFAULT 0,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_order_invoice`,`id_order_payment`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_invoice_tax` (
  `id_order_invoice` INT(11) NOT NULL DEFAULT 0,
  `type` VARCHAR(255) NOT NULL DEFAULT '',
  `id_tax` INT(11) NOT NULL DEFAULT 0,
  `amount` DECIMAL(20,6) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_message` (
  `id_order_message` INT(11) NOT NULL AUTO_INCREMENT,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_message`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_message_lang` (
  `id_order_message` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `message` TEXT NULL,
  PRIMARY KEY (`id_order_message`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_payment` (
  `id_order_payment` INT(11) NOT NULL AUTO_INCREMENT,
  `order_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `amount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `payment_method` VARCHAR(255) NOT NULL DEFAULT '',
  `conversion_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `transaction_id` VARCHAR(255) NOT NULL DEFAULT '',
  `card_number` VARCHAR(255) NOT NULL DEFAULT '',
  `card_brand` VARCHAR(255) NOT NULL DEFAULT '',
  `card_expiration` VARCHAR(255) NOT NULL DEFAULT '',
  `card_holder` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_payment`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_return` (
  `id_order_return` INT(11) NOT NULL AUTO_INCREMENT,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `state` VARCHAR(255) NOT NULL DEFAULT '',
  `question` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_return`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_return_detail` (
  `id_order_return` INT(11) NOT NULL DEFAULT 0,
  `id_order_detail` INT(11) NOT NULL DEFAULT 0,
  `id_customization` INT(11) NOT NULL DEFAULT 0,
  `product_quantity` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_order_return`,`id_order_detail`,`id_customization`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_return_state` (
  `id_order_return_state` INT(11) NOT NULL AUTO_INCREMENT,
  `color` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_order_return_state`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_return_state_lang` (
  `id_order_return_state` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_order_return_state`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_slip` (
  `id_order_slip` INT(11) NOT NULL AUTO_INCREMENT,
  `conversion_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `total_products_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_products_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_shipping_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_shipping_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `shipping_cost` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `amount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `shipping_cost_amount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `partial` TINYINT(1) NOT NULL DEFAULT 0,
  `order_slip_type` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_order_slip`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_slip_detail` (
  `id_order_slip` INT(11) NOT NULL DEFAULT 0,
  `id_order_detail` INT(11) NOT NULL DEFAULT 0,
  `product_quantity` INT(11) NOT NULL DEFAULT 0,
  `amount_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `amount_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unit_price_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unit_price_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_price_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_price_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_order_slip`,`id_order_detail`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_state` (
  `id_order_state` INT(11) NOT NULL AUTO_INCREMENT,
  `invoice` TINYINT(1) NOT NULL DEFAULT 0,
  `send_email` VARCHAR(255) NOT NULL DEFAULT '',
  `module_name` VARCHAR(255) NOT NULL DEFAULT '',
  `color` VARCHAR(255) NOT NULL DEFAULT '',
  `unremovable` TINYINT(1) NOT NULL DEFAULT 0,
  `hidden` TINYINT(1) NOT NULL DEFAULT 0,
  `logable` TINYINT(1) NOT NULL DEFAULT 0,
  `delivery` TINYINT(1) NOT NULL DEFAULT 0,
  `shipped` TINYINT(1) NOT NULL DEFAULT 0,
  `paid` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_order_state`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_order_state_lang` (
  `id_order_state` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `template` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_order_state`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_orders` (
  `id_order` INT(10) UNSIGNED NOT NULL AUTO_INCREMENT,
  `reference` VARCHAR(255) NOT NULL DEFAULT '',
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_cart` INT(11) NOT NULL DEFAULT 0,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `id_address_delivery` INT(11) NOT NULL DEFAULT 0,
  `id_address_invoice` INT(11) NOT NULL DEFAULT 0,
  `current_state` INT(11) NOT NULL DEFAULT 0,
  `secure_key` VARCHAR(255) NOT NULL DEFAULT '',
  `payment` VARCHAR(255) NOT NULL DEFAULT '',
  `conversion_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `module` VARCHAR(255) NOT NULL DEFAULT '',
  `recyclable` TINYINT(1) NOT NULL DEFAULT 0,
  `gift` TINYINT(1) NOT NULL DEFAULT 0,
  `gift_message` TEXT NULL,
  `mobile_theme` VARCHAR(255) NOT NULL DEFAULT '',
  `shipping_number` VARCHAR(255) NOT NULL DEFAULT '',
  `total_discounts` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_discounts_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_discounts_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_paid` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_paid_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_paid_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_paid_real` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_products` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_products_wt` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_shipping` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_shipping_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_shipping_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `carrier_tax_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_wrapping` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_wrapping_tax_incl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_wrapping_tax_excl` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `invoice_number` INT(11) NOT NULL DEFAULT 0,
  `delivery_number` INT(11) NOT NULL DEFAULT 0,
  `invoice_date` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `delivery_date` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `valid` TINYINT(1) NOT NULL DEFAULT 0,
  `date_add` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `date_upd` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `round_mode` TINYINT(1) NOT NULL DEFAULT 2,
  `round_type` TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (`id_order`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_pack` (
  `id_product_pack` INT(11) NOT NULL DEFAULT 0,
  `id_product_item` INT(11) NOT NULL DEFAULT 0,
  `id_product_attribute_item` INT(11) NOT NULL DEFAULT 0,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_pack`,`id_product_item`,`id_product_attribute_item`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_page` (
  `id_page` INT(11) NOT NULL AUTO_INCREMENT,
  `id_page_type` INT(11) NOT NULL DEFAULT 0,
  `id_object` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_page`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_page_type` (
  `id_page_type` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_page_type`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_page_viewed` (
  `id_page` INT(11) NOT NULL DEFAULT 0,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_date_range` INT(11) NOT NULL DEFAULT 0,
  `counter` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_page`,`id_date_range`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_pagenotfound` (
  `id_pagenotfound` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `request_uri` VARCHAR(255) NOT NULL DEFAULT '',
  `http_referer` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_pagenotfound`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_paypal_customer` (
  `id_paypal_customer` INT(11) NOT NULL AUTO_INCREMENT,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `paypal_email` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_paypal_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_paypal_order` (
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `id_transaction` INT(11) NOT NULL DEFAULT 0,
  `id_invoice` INT(11) NOT NULL DEFAULT 0,
  `currency` VARCHAR(255) NOT NULL DEFAULT '',
  `total_paid` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `shipping` VARCHAR(255) NOT NULL DEFAULT '',
  `capture` VARCHAR(255) NOT NULL DEFAULT '',
  `payment_date` DATETIME NULL DEFAULT NULL,
  `payment_method` VARCHAR(255) NOT NULL DEFAULT '',
  `payment_status` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_order`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_peldaza_supply_order` (
  `id_peldaza_supply_order` INT(11) NOT NULL AUTO_INCREMENT,
  `id_supplier` INT(11) NULL DEFAULT NULL,
  `id_shop` INT(11) NULL DEFAULT NULL,
  `id_warehouse` INT(11) NULL DEFAULT NULL,
  `state` INT(11) NULL DEFAULT NULL,
  `wholesale_price_change` INT(11) NULL DEFAULT NULL,
  `stock_change` INT(11) NULL DEFAULT NULL,
  `note` TEXT NULL,
  `date_order` DATETIME NULL DEFAULT NULL,
  `date_reception` DATETIME NULL DEFAULT NULL,
  `deleted` INT(1) NULL DEFAULT NULL,
  PRIMARY KEY (`id_peldaza_supply_order`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_peldaza_supply_order_products` (
  `id_peldaza_supply_order_products` INT(11) NOT NULL AUTO_INCREMENT,
  `id_peldaza_supply_order` INT(11) NULL DEFAULT NULL,
  `id_product` INT(11) NULL DEFAULT NULL,
  `id_combination` INT(11) NULL DEFAULT NULL,
  `quantity` INT(11) NULL DEFAULT NULL,
  `wholesale_price` DECIMAL(20,4) NULL DEFAULT NULL,
  `total` DECIMAL(20,4) NULL DEFAULT NULL,
  `description` TEXT NULL,
  PRIMARY KEY (`id_peldaza_supply_order_products`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product` (
  `id_product` INT(11) NOT NULL AUTO_INCREMENT,
  `id_supplier` INT(11) NOT NULL DEFAULT 0,
  `id_manufacturer` INT(11) NOT NULL DEFAULT 0,
  `id_category_default` INT(11) NOT NULL DEFAULT 0,
  `id_shop_default` INT(11) NOT NULL DEFAULT 0,
  `id_tax_rules_group` INT(11) NOT NULL DEFAULT 0,
  `on_sale` TINYINT(1) NOT NULL DEFAULT 0,
  `online_only` TINYINT(1) NOT NULL DEFAULT 0,
  `ean13` VARCHAR(255) NOT NULL DEFAULT '',
  `upc` VARCHAR(255) NOT NULL DEFAULT '',
  `ecotax` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  `minimal_quantity` INT(11) NOT NULL DEFAULT 0,
  `price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `wholesale_price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unity` VARCHAR(255) NOT NULL DEFAULT '',
  `unit_price_ratio` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `additional_shipping_cost` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reference` VARCHAR(255) NOT NULL DEFAULT '',
  `supplier_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `location` VARCHAR(255) NOT NULL DEFAULT '',
  `width` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `height` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `depth` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `weight` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `out_of_stock` TINYINT(1) NOT NULL DEFAULT 0,
  `quantity_discount` TINYINT(1) NULL DEFAULT 0,
  `customizable` TINYINT(1) NOT NULL DEFAULT 0,
  `uploadable_files` INT(11) NOT NULL DEFAULT 0,
  `text_fields` TINYINT(4) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `redirect_type` VARCHAR(255) NOT NULL DEFAULT '',
  `id_product_redirected` INT(11) NOT NULL DEFAULT 0,
  `available_for_order` TINYINT(1) NOT NULL DEFAULT 0,
  `available_date` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `condition` VARCHAR(255) NOT NULL DEFAULT '',
  `show_price` TINYINT(1) NOT NULL DEFAULT 1,
  `indexed` TINYINT(1) NOT NULL DEFAULT 0,
  `visibility` VARCHAR(255) NOT NULL DEFAULT '',
  `cache_is_pack` TINYINT(1) NOT NULL DEFAULT 0,
  `cache_has_attachments` TINYINT(1) NOT NULL DEFAULT 0,
  `is_virtual` TINYINT(1) NOT NULL DEFAULT 0,
  `cache_default_attribute` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `date_upd` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `advanced_stock_management` TINYINT(1) NOT NULL DEFAULT 0,
  `pack_stock_type` INT(11) NOT NULL DEFAULT 3,
  `id_type_redirected` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_attachment` (
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_attachment` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product`,`id_attachment`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_attribute` (
  `id_product_attribute` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `reference` VARCHAR(255) NOT NULL DEFAULT '',
  `supplier_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `location` VARCHAR(255) NOT NULL DEFAULT '',
  `ean13` VARCHAR(255) NOT NULL DEFAULT '',
  `upc` VARCHAR(255) NOT NULL DEFAULT '',
  `wholesale_price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `ecotax` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  `weight` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unit_price_impact` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `default_on` TINYINT(1) UNSIGNED NULL DEFAULT NULL,
  `minimal_quantity` INT(11) NOT NULL DEFAULT 0,
  `available_date` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  PRIMARY KEY (`id_product_attribute`),
  UNIQUE KEY `product_default` (`id_product`,`default_on`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_attribute_combination` (
  `id_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_attribute`,`id_product_attribute`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_attribute_image` (
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_image` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_attribute`,`id_image`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_attribute_shop` (
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `wholesale_price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `ecotax` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `weight` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unit_price_impact` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `default_on` TINYINT(1) UNSIGNED NULL DEFAULT NULL,
  `minimal_quantity` INT(11) NOT NULL DEFAULT 0,
  `available_date` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `id_product` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_attribute`,`id_shop`),
  UNIQUE KEY `id_product` (`id_product`,`id_shop`,`default_on`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_carrier` (
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_carrier_reference` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product`,`id_carrier_reference`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_comment` (
  `id_product_comment` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_guest` INT(11) NOT NULL DEFAULT 0,
  `title` VARCHAR(255) NOT NULL DEFAULT '',
  `content` TEXT NULL,
  `customer_name` VARCHAR(255) NOT NULL DEFAULT '',
  `grade` INT(11) NOT NULL DEFAULT 0,
  `validate` VARCHAR(255) NOT NULL DEFAULT '',
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_product_comment`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_comment_criterion` (
  `id_product_comment_criterion` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product_comment_criterion_type` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_comment_criterion`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_comment_criterion_category` (
  `id_product_comment_criterion` INT(11) NOT NULL DEFAULT 0,
  `id_category` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_comment_criterion`,`id_category`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_comment_criterion_lang` (
  `id_product_comment_criterion` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_product_comment_criterion`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_comment_criterion_product` (
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_product_comment_criterion` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product`,`id_product_comment_criterion`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_comment_grade` (
  `id_product_comment` INT(11) NOT NULL DEFAULT 0,
  `id_product_comment_criterion` INT(11) NOT NULL DEFAULT 0,
  `grade` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_comment`,`id_product_comment_criterion`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_comment_report` (
  `id_product_comment` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_comment`,`id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_comment_usefulness` (
  `id_product_comment` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `usefulness` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_product_comment`,`id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_country_tax` (
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `id_tax` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product`,`id_country`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_download` (
  `id_product_download` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `display_filename` VARCHAR(255) NOT NULL DEFAULT '',
  `filename` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_expiration` DATETIME NULL DEFAULT NULL,
  `nb_days_accessible` INT(11) NOT NULL DEFAULT 0,
  `nb_downloadable` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `is_shareable` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_download`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_group_reduction_cache` (
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_group` INT(11) NOT NULL DEFAULT 0,
  `reduction` DECIMAL(4,3) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product`,`id_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_lang` (
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `description` TEXT NULL,
  `description_short` TEXT NULL,
  `link_rewrite` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_description` TEXT NULL,
  `meta_keywords` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_title` VARCHAR(255) NOT NULL DEFAULT '',
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `available_now` VARCHAR(255) NOT NULL DEFAULT '',
  `available_later` VARCHAR(255) NOT NULL DEFAULT '',
  `short_description` TEXT NULL,
  PRIMARY KEY (`id_product`,`id_shop`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_sale` (
  `id_product` INT(11) NOT NULL,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  `sale_nbr` INT(11) NOT NULL DEFAULT 0,
  `date_upd` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_shop` (
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_category_default` INT(11) NOT NULL DEFAULT 0,
  `id_tax_rules_group` INT(11) NOT NULL DEFAULT 0,
  `on_sale` TINYINT(1) NOT NULL DEFAULT 0,
  `online_only` TINYINT(1) NOT NULL DEFAULT 0,
  `ecotax` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `minimal_quantity` INT(11) NOT NULL DEFAULT 0,
  `price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `wholesale_price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unity` VARCHAR(255) NOT NULL DEFAULT '',
  `unit_price_ratio` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `additional_shipping_cost` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `customizable` TINYINT(1) NOT NULL DEFAULT 0,
  `uploadable_files` INT(11) NOT NULL DEFAULT 0,
  `text_fields` TINYINT(4) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `redirect_type` VARCHAR(255) NOT NULL DEFAULT '',
  `id_product_redirected` INT(11) NOT NULL DEFAULT 0,
  `available_for_order` TINYINT(1) NOT NULL DEFAULT 0,
  `available_date` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `condition` VARCHAR(255) NOT NULL DEFAULT '',
  `show_price` TINYINT(1) NOT NULL DEFAULT 1,
  `indexed` TINYINT(1) NOT NULL DEFAULT 0,
  `visibility` VARCHAR(255) NOT NULL DEFAULT '',
  `cache_default_attribute` INT(11) NOT NULL DEFAULT 0,
  `advanced_stock_management` TINYINT(1) NOT NULL DEFAULT 0,
  `date_add` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `date_upd` DATETIME NOT NULL DEFAULT '0000-00-00 00:00:00',
  `id_type_redirected` INT(11) NOT NULL DEFAULT 0,
  `pack_stock_type` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_product`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_supplier` (
  `id_product_supplier` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_supplier` INT(11) NOT NULL DEFAULT 0,
  `product_supplier_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `product_supplier_price_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product_supplier`),
  UNIQUE KEY `id_product` (`id_product`,`id_product_attribute`,`id_supplier`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_product_tag` (
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_tag` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_product`,`id_tag`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_profile` (
  `id_profile` INT(11) NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`id_profile`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_profile_lang` (
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `id_profile` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_profile`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_quick_access` (
  `id_quick_access` INT(11) NOT NULL AUTO_INCREMENT,
  `new_window` VARCHAR(255) NOT NULL DEFAULT '',
  `link` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_quick_access`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_quick_access_lang` (
  `id_quick_access` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_quick_access`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_range_price` (
  `id_range_price` INT(11) NOT NULL AUTO_INCREMENT,
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `delimiter1` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `delimiter2` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_range_price`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_range_weight` (
  `id_range_weight` INT(11) NOT NULL AUTO_INCREMENT,
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `delimiter1` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `delimiter2` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_range_weight`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_recargo_eq` (
  `id_recargo_eq` INT(11) NOT NULL AUTO_INCREMENT,
  `id_tax_rule` INT(11) NULL DEFAULT NULL,
  `id_tax` INT(11) NULL DEFAULT NULL,
  `name` VARCHAR(128) NULL DEFAULT NULL,
  `deleted` INT(11) NULL DEFAULT NULL,
  PRIMARY KEY (`id_recargo_eq`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_recargo_eq_customers` (
  `id_customer` INT(10) UNSIGNED NOT NULL,
  `active` INT(11) NULL DEFAULT '1',
  UNIQUE INDEX `id_customer` (`id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_recargo_eq_orders` (
  `id_recargo_eq` INT(11) NOT NULL,
  `id_order` INT(11) NOT NULL,
  `amount` DECIMAL(20,6) NOT NULL,
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  UNIQUE INDEX `id_recargo_eq_id_order` (`id_recargo_eq`, `id_order`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_referrer` (
  `id_referrer` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `passwd` VARCHAR(255) NOT NULL DEFAULT '',
  `http_referer_regexp` VARCHAR(255) NOT NULL DEFAULT '',
  `http_referer_like` VARCHAR(255) NOT NULL DEFAULT '',
  `request_uri_regexp` VARCHAR(255) NOT NULL DEFAULT '',
  `request_uri_like` VARCHAR(255) NOT NULL DEFAULT '',
  `http_referer_regexp_not` VARCHAR(255) NOT NULL DEFAULT '',
  `http_referer_like_not` VARCHAR(255) NOT NULL DEFAULT '',
  `request_uri_regexp_not` VARCHAR(255) NOT NULL DEFAULT '',
  `request_uri_like_not` VARCHAR(255) NOT NULL DEFAULT '',
  `base_fee` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `percent_fee` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `click_fee` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_referrer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_referrer_cache` (
  `id_connections_source` INT(11) NOT NULL DEFAULT 0,
  `id_referrer` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_connections_source`,`id_referrer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_referrer_shop` (
  `id_referrer` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `cache_visitors` VARCHAR(255) NOT NULL DEFAULT '',
  `cache_visits` VARCHAR(255) NOT NULL DEFAULT '',
  `cache_pages` VARCHAR(255) NOT NULL DEFAULT '',
  `cache_registrations` VARCHAR(255) NOT NULL DEFAULT '',
  `cache_orders` VARCHAR(255) NOT NULL DEFAULT '',
  `cache_sales` VARCHAR(255) NOT NULL DEFAULT '',
  `cache_reg_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `cache_order_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_referrer`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_reinsurance` (
  `id_reinsurance` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `file_name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_reinsurance`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_reinsurance_lang` (
  `id_reinsurance` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `text` TEXT NULL,
  PRIMARY KEY (`id_reinsurance`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_request_sql` (
  `id_request_sql` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `sql` TEXT NULL,
  PRIMARY KEY (`id_request_sql`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_required_field` (
  `id_required_field` INT(11) NOT NULL AUTO_INCREMENT,
  `field_name` VARCHAR(255) NOT NULL DEFAULT '',
  `object_name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_required_field`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_risk` (
  `id_risk` INT(11) NOT NULL AUTO_INCREMENT,
  `percent` VARCHAR(255) NOT NULL DEFAULT '',
  `color` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_risk`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_risk_lang` (
  `id_risk` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_risk`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_scene` (
  `id_scene` INT(11) NOT NULL AUTO_INCREMENT,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_scene`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_scene_category` (
  `id_scene` INT(11) NOT NULL DEFAULT 0,
  `id_category` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_scene`,`id_category`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_scene_lang` (
  `id_scene` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_scene`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_scene_products` (
  `id_scene` INT(11) NOT NULL DEFAULT 0,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `x_axis` VARCHAR(255) NOT NULL DEFAULT '',
  `y_axis` VARCHAR(255) NOT NULL DEFAULT '',
  `zone_width` INT(3) NOT NULL DEFAULT 0,
  `zone_height` INT(3) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_scene`,`id_product`,`x_axis`,`y_axis`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_scene_shop` (
  `id_scene` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_scene`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_search_engine` (
  `id_search_engine` INT(11) NOT NULL AUTO_INCREMENT,
  `server` VARCHAR(255) NOT NULL DEFAULT '',
  `getvar` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_search_engine`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_search_index` (
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_word` INT(11) NOT NULL DEFAULT 0,
  `weight` SMALLINT(4) UNSIGNED NOT NULL DEFAULT 1,
  PRIMARY KEY (`id_word`,`id_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_search_word` (
  `id_word` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `word` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_word`),
  UNIQUE KEY `id_lang` (`id_lang`,`id_shop`,`word`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_sekeyword` (
  `id_sekeyword` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `keyword` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_sekeyword`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_seller` (
  `id_seller` INT(11) NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(128) NOT NULL DEFAULT '0',
  `apellidos` VARCHAR(128) NOT NULL DEFAULT '0',
  `CIF` VARCHAR(128) NOT NULL DEFAULT '0',
  `email` VARCHAR(128) NOT NULL DEFAULT '0',
  `direccion1` VARCHAR(128) NOT NULL DEFAULT '0',
  `direccion2` VARCHAR(128) NOT NULL DEFAULT '0',
  `id_country` INT(11) NOT NULL DEFAULT '0',
  `id_state` INT(11) NOT NULL DEFAULT '0',
  `cp` VARCHAR(20) NOT NULL DEFAULT '0',
  `ciudad` VARCHAR(20) NOT NULL DEFAULT '0',
  `telefono` VARCHAR(20) NOT NULL DEFAULT '0',
  `delete` INT(2) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_seller`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_seller_child_sellers` (
  `id_seller` INT(11) NOT NULL,
  `id_child_seller` INT(11) NOT NULL,
  `is_tax_include` INT(2) NOT NULL,
  `percentage` DECIMAL(4,2) NOT NULL,
  `delete` INT(3) NOT NULL,
  PRIMARY KEY (`id_seller`, `id_child_seller`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_seller_customers` (
  `id_seller` INT(11) NOT NULL,
  `id_customer` INT(11) NOT NULL,
  `is_tax_include` INT(2) NOT NULL,
  `percentage` DECIMAL(4,2) NOT NULL,
  `delete` INT(3) NOT NULL,
  PRIMARY KEY (`id_seller`, `id_customer`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_seller_history` (
  `id_seller_history` INT(11) NOT NULL AUTO_INCREMENT,
  `id_seller` INT(32) NOT NULL,
  `date_add` datetime NOT NULL,
  `amount` decimal(10,2) NOT NULL,
  `description` VARCHAR(125) NOT NULL,
  `paid` INT(1) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_seller_history`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_seller_payments` (
  `id_seller_payment` INT(11) NOT NULL AUTO_INCREMENT,
  `id_seller` INT(11) NULL DEFAULT NULL,
  `concepto` TEXT NULL,
  `Note` TEXT NULL,
  `total_paid` DECIMAL(20,6) NULL DEFAULT NULL,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_seller_payment`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_shop` (
  `id_shop` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `id_category` INT(11) NOT NULL DEFAULT 0,
  `id_theme` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_shop_group` (
  `id_shop_group` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `share_customer` TINYINT(1) NOT NULL DEFAULT 0,
  `share_order` TINYINT(1) NOT NULL DEFAULT 0,
  `share_stock` TINYINT(1) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_shop_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_shop_url` (
  `id_shop_url` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `domain` VARCHAR(255) NOT NULL DEFAULT '',
  `domain_ssl` VARCHAR(255) NOT NULL DEFAULT '',
  `physical_uri` VARCHAR(255) NOT NULL DEFAULT '',
  `virtual_uri` VARCHAR(255) NOT NULL DEFAULT '',
  `main` TINYINT(1) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_shop_url`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_specific_price` (
  `id_specific_price` INT(11) NOT NULL AUTO_INCREMENT,
  `id_specific_price_rule` INT(11) NOT NULL DEFAULT 0,
  `id_cart` INT(11) NOT NULL DEFAULT 0,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `id_group` INT(11) NOT NULL DEFAULT 0,
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `from_quantity` INT(11) NOT NULL DEFAULT 0,
  `reduction` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reduction_tax` TINYINT(1) NOT NULL DEFAULT 0,
  `reduction_type` VARCHAR(255) NOT NULL DEFAULT '',
  `from` DATETIME NULL DEFAULT NULL,
  `to` DATETIME NULL DEFAULT NULL,
  `score` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_specific_price`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_specific_price_priority` (
  `id_specific_price_priority` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `priority` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_specific_price_priority`),
  UNIQUE KEY `id_product` (`id_product`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_specific_price_rule` (
  `id_specific_price_rule` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `id_group` INT(11) NOT NULL DEFAULT 0,
  `from_quantity` INT(11) NOT NULL DEFAULT 0,
  `price` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reduction` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `reduction_type` VARCHAR(255) NOT NULL DEFAULT '',
  `from` DATETIME NULL DEFAULT NULL,
  `to` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_specific_price_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_specific_price_rule_condition` (
  `id_specific_price_rule_condition` INT(11) NOT NULL AUTO_INCREMENT,
  `id_specific_price_rule_condition_group` INT(11) NOT NULL DEFAULT 0,
  `type` VARCHAR(255) NOT NULL DEFAULT '',
  `value` TEXT NULL,
  PRIMARY KEY (`id_specific_price_rule_condition`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_specific_price_rule_condition_group` (
  `id_specific_price_rule_condition_group` INT(11) NOT NULL AUTO_INCREMENT,
  `id_specific_price_rule` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_specific_price_rule_condition_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_state` (
  `id_state` INT(11) NOT NULL AUTO_INCREMENT,
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `id_zone` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `iso_code` VARCHAR(255) NOT NULL DEFAULT '',
  `tax_behavior` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_state`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_statssearch` (
  `id_statssearch` INT(11) NOT NULL AUTO_INCREMENT,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `keywords` VARCHAR(255) NOT NULL DEFAULT '',
  `results` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_statssearch`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_stock` (
  `id_stock` INT(11) NOT NULL AUTO_INCREMENT,
  `id_warehouse` INT(11) NOT NULL DEFAULT 0,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `reference` VARCHAR(255) NOT NULL DEFAULT '',
  `ean13` VARCHAR(255) NOT NULL DEFAULT '',
  `upc` VARCHAR(255) NOT NULL DEFAULT '',
  `physical_quantity` INT(11) NOT NULL DEFAULT 0,
  `usable_quantity` INT(11) NOT NULL DEFAULT 0,
  `price_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_stock`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_stock_available` (
  `id_product` INT(11) NOT NULL,
  `id_stock_available` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_shop_group` INT(11) NOT NULL DEFAULT 0,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  `depends_on_stock` TINYINT(1) NOT NULL DEFAULT 0,
  `out_of_stock` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_stock_available`),
  UNIQUE KEY `product_sqlstock` (`id_product`,`id_product_attribute`,`id_shop`,`id_shop_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_stock_mvt` (
  `id_stock_mvt` INT(11) NOT NULL AUTO_INCREMENT,
  `id_stock` INT(11) NOT NULL DEFAULT 0,
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `id_supply_order` INT(11) NOT NULL DEFAULT 0,
  `id_stock_mvt_reason` INT(11) NOT NULL DEFAULT 0,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `employee_lastname` VARCHAR(255) NOT NULL DEFAULT '',
  `employee_firstname` VARCHAR(255) NOT NULL DEFAULT '',
  `physical_quantity` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  `sign` VARCHAR(255) NOT NULL DEFAULT '',
  `price_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `last_wa` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `current_wa` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `referer` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_stock_mvt`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_stock_mvt_reason` (
  `id_stock_mvt_reason` INT(11) NOT NULL AUTO_INCREMENT,
  `sign` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_stock_mvt_reason`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_stock_mvt_reason_lang` (
  `id_stock_mvt_reason` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_stock_mvt_reason`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_store` (
  `id_store` INT(11) NOT NULL AUTO_INCREMENT,
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(128) NOT NULL DEFAULT '',
  `address1` VARCHAR(128) NOT NULL DEFAULT '',
  `city` VARCHAR(64) NOT NULL DEFAULT '',
  `postcode` VARCHAR(12) NOT NULL DEFAULT '',
  `phone` VARCHAR(16) NOT NULL DEFAULT '',
  `email` VARCHAR(128) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (`id_store`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supplier` (
  `id_supplier` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_supplier`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supplier_lang` (
  `id_supplier` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `description` TEXT NULL,
  `meta_title` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_keywords` VARCHAR(255) NOT NULL DEFAULT '',
  `meta_description` TEXT NULL,
  PRIMARY KEY (`id_supplier`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supplier_shop` (
  `id_supplier` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_supplier`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supply_order` (
  `id_supply_order` INT(11) NOT NULL AUTO_INCREMENT,
  `id_supplier` INT(11) NOT NULL DEFAULT 0,
  `supplier_name` VARCHAR(255) NOT NULL DEFAULT '',
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `id_warehouse` INT(11) NOT NULL DEFAULT 0,
  `id_supply_order_state` INT(11) NOT NULL DEFAULT 0,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `id_ref_currency` INT(11) NOT NULL DEFAULT 0,
  `reference` VARCHAR(255) NOT NULL DEFAULT '',
  `date_add` DATETIME NULL DEFAULT NULL,
  `date_upd` DATETIME NULL DEFAULT NULL,
  `date_delivery_expected` DATETIME NULL DEFAULT NULL,
  `total_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_with_discount_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_tax` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `total_ti` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `discount_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `discount_value_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `is_template` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_supply_order`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supply_order_detail` (
  `id_supply_order_detail` INT(11) NOT NULL AUTO_INCREMENT,
  `id_supply_order` INT(11) NOT NULL DEFAULT 0,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `reference` VARCHAR(255) NOT NULL DEFAULT '',
  `supplier_reference` VARCHAR(255) NOT NULL DEFAULT '',
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `ean13` VARCHAR(255) NOT NULL DEFAULT '',
  `upc` VARCHAR(255) NOT NULL DEFAULT '',
  `exchange_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `unit_price_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `quantity_expected` INT(11) NOT NULL DEFAULT 0,
  `quantity_received` INT(11) NOT NULL DEFAULT 0,
  `price_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `discount_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `discount_value_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `price_with_discount_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `tax_rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `tax_value` TEXT NULL,
  `price_ti` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `tax_value_with_order_discount` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `price_with_order_discount_te` DECIMAL(20,6) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_supply_order_detail`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supply_order_history` (
  `id_supply_order_history` INT(11) NOT NULL AUTO_INCREMENT,
  `id_supply_order` INT(11) NOT NULL DEFAULT 0,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `employee_lastname` VARCHAR(255) NOT NULL DEFAULT '',
  `employee_firstname` VARCHAR(255) NOT NULL DEFAULT '',
  `id_state` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_supply_order_history`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supply_order_receipt_history` (
  `id_supply_order_receipt_history` INT(11) NOT NULL AUTO_INCREMENT,
  `id_supply_order_detail` INT(11) NOT NULL DEFAULT 0,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `employee_lastname` VARCHAR(255) NOT NULL DEFAULT '',
  `employee_firstname` VARCHAR(255) NOT NULL DEFAULT '',
  `id_supply_order_state` INT(11) NOT NULL DEFAULT 0,
  `quantity` INT(11) NOT NULL DEFAULT 0,
  `date_add` DATETIME NULL DEFAULT NULL,
  PRIMARY KEY (`id_supply_order_receipt_history`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supply_order_state` (
  `id_supply_order_state` INT(11) NOT NULL AUTO_INCREMENT,
  `delivery_note` TEXT NULL,
  `editable` VARCHAR(255) NOT NULL DEFAULT '',
  `receipt_state` VARCHAR(255) NOT NULL DEFAULT '',
  `pending_receipt` VARCHAR(255) NOT NULL DEFAULT '',
  `enclosed` VARCHAR(255) NOT NULL DEFAULT '',
  `color` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_supply_order_state`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supply_order_state_lang` (
  `id_supply_order_state` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_supply_order_state`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_supported_invoice` (
  `id_supported_invoice` int(11) NOT NULL AUTO_INCREMENT,
  `numero_factura` varchar(50) DEFAULT NULL,
  `descripcion` mediumtext,
  `empresa` varchar(50) DEFAULT NULL,
  `base_imponible` decimal(20,6) DEFAULT NULL,
  `forma_de_pago` varchar(50) DEFAULT NULL,
  `total_con_impuestos` decimal(20,6) DEFAULT NULL,
  `nota` mediumtext,
  `fecha_valor` datetime DEFAULT NULL,
  `esta_pagada` int(2) DEFAULT NULL,
  `fecha_creacion` datetime DEFAULT NULL,
  `id_warehouse_master_movement` int(10) DEFAULT '0',
  `dni` varchar(16) DEFAULT NULL,
  `postcode` varchar(12) DEFAULT NULL,
  `city` varchar(64) NOT NULL,
  `id_tax_rules_group` int(11) NOT NULL,
  `expiration_date` datetime NOT NULL DEFAULT '1970-01-01 00:00:00',
  `withholding_percentage` decimal(20,6) DEFAULT NULL,
  `withholding_fee` decimal(20,6) DEFAULT NULL,
  `unidadesb` decimal(20,6) DEFAULT '0',
  `unidadesc` decimal(20,6) DEFAULT '0',
  `kg` decimal(20,6) DEFAULT '0',
  PRIMARY KEY (`id_supported_invoice`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_surchage_eq` (
  `id_surchage` INT(11) NOT NULL AUTO_INCREMENT,
  `id_tax` INT(11) NOT NULL DEFAULT 0,
  `id_tax_rule` INT(11) NOT NULL DEFAULT 0,
  `rate` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_surchage`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_surchage_eq_customers` (
  `id_customer` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_surchage_eq_orders` (
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `id_surchage` INT(11) NOT NULL DEFAULT 0,
  `unit_amount_surchage` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `amount_surchage` DECIMAL(20,6) NOT NULL DEFAULT 0,
  `id_order_detail` INT(11) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_surcharge_delivery` (
  `id_order` INT(11) NOT NULL DEFAULT 0,
  `amount_surcharge_delivery` DECIMAL(20,6) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tab` (
  `id_tab` INT(11) NOT NULL AUTO_INCREMENT,
  `id_parent` INT(11) NOT NULL DEFAULT 0,
  `class_name` VARCHAR(255) NOT NULL DEFAULT '',
  `module` VARCHAR(255) NOT NULL DEFAULT '',
  `position` INT(11) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tab`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tab_advice` (
  `id_tab` INT(11) NOT NULL DEFAULT 0,
  `id_advice` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tab`,`id_advice`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tab_lang` (
  `id_tab` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_tab`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tab_module_preference` (
  `id_tab_module_preference` INT(11) NOT NULL AUTO_INCREMENT,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `id_tab` INT(11) NOT NULL DEFAULT 0,
  `module` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_tab_module_preference`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tag` (
  `id_tag` INT(11) NOT NULL AUTO_INCREMENT,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_tag`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tax` (
  `id_tax` INT(11) NOT NULL AUTO_INCREMENT,
  `rate` DECIMAL(10,3) NOT NULL DEFAULT 0,
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tax`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tax_lang` (
  `id_tax` INT(11) NOT NULL DEFAULT 0,
  `id_lang` INT(11) NOT NULL DEFAULT 0,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_tax`,`id_lang`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tax_rule` (
  `id_tax_rule` INT(11) NOT NULL AUTO_INCREMENT,
  `id_tax_rules_group` INT(11) NOT NULL DEFAULT 0,
  `id_country` INT(11) NOT NULL DEFAULT 0,
  `id_state` INT(11) NOT NULL DEFAULT 0,
  `zipcode_from` VARCHAR(255) NOT NULL DEFAULT '',
  `zipcode_to` VARCHAR(255) NOT NULL DEFAULT '',
  `id_tax` INT(11) NOT NULL DEFAULT 0,
  `behavior` INT(11) NOT NULL DEFAULT 0,
  `description` TEXT NULL,
  PRIMARY KEY (`id_tax_rule`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tax_rules_group` (
  `id_tax_rules_group` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  `deleted` INT(3) DEFAULT '0',
  PRIMARY KEY (`id_tax_rules_group`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tax_rules_group_shop` (
  `id_tax_rules_group` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tax_rules_group`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_theme` (
  `id_theme` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `directory` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_theme`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_theme_specific` (
  `id_theme` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `entity` VARCHAR(255) NOT NULL DEFAULT '',
  `id_object` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_theme`,`id_shop`,`entity`,`id_object`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_timezone` (
  `id_timezone` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_timezone`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv` (
  `id_tpv` INT(8) NOT NULL AUTO_INCREMENT,
  `tpv_name` VARCHAR(64) NOT NULL,
  `next_ticket` INT(32) NOT NULL,
  `global` INT(1) NOT NULL DEFAULT '0',
  `allSimplified` INT(1) NOT NULL DEFAULT '0',
  PRIMARY KEY (`id_tpv`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_connection_closures` (
  `id_tpv_connection_closures` INT(32) NOT NULL AUTO_INCREMENT,
  `id_tpv_connection` INT(32) NOT NULL,
  `date` DATETIME NOT NULL,
  `saldo_inicial` decimal(64,2) NOT NULL,
  `total_ventas` decimal(64,2) NOT NULL,
  `total_efectivo` decimal(64,2) NOT NULL,
  `total_tarjetas` DECIMAL(64,2) NOT NULL,
  `total_otros_pagos` decimal(64,2) NOT NULL,
  `ingresos` DECIMAL(64,2) NOT NULL,
  `retiradas` DECIMAL(64,2) NOT NULL,
  `tickets_generados` INT(32) NOT NULL,
  `observacion` text,
  `cambio` decimal(64,2) NOT NULL,
  PRIMARY KEY (`id_tpv_connection_closures`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_connection_events` (
  `id_tpv_connection_events` INT(64) NOT NULL AUTO_INCREMENT,
  `id_tpv_connection` INT(64) NOT NULL,
  `id_employee` INT(11) NOT NULL,
  `date` DATETIME NOT NULL,
  `event_description` TEXT NOT NULL,
  `event_value` decimal(30, 10) NOT NULL,
  `event_type` INT(11) NOT NULL,
  PRIMARY KEY (`id_tpv_connection_events`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_connection_events_relation` (
  `id_tpv_connection_events_relation` INT(64) NOT NULL AUTO_INCREMENT,
  `id_tpv_connection_events` INT(64) NOT NULL,
  `id_order` INT(11) NOT NULL,
  PRIMARY KEY (`id_tpv_connection_events_relation`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_connection_orders` (
  `id_tpv_connection` INT(11) NOT NULL,
  `id_order` INT(11) NOT NULL,
  `id_rectificado` int(11) unsigned DEFAULT '0' NOT NULL,
  `simplificada` int(11) unsigned DEFAULT '0' NOT NULL,
  `id_seller` int(10) unsigned DEFAULT '1' NOT NULL,
  `id_employee` int(10) unsigned DEFAULT '1' NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_connections` (
  `id_tpv_connection` INT(32) NOT NULL AUTO_INCREMENT,
  `id_tpv` INT(11) NOT NULL,
  `id_equipo_tpv` INT(11) NOT NULL,
  `tickets` INT(11) NOT NULL,
  `cerrado` INT(11) NOT NULL,
  `date_add` DATETIME NOT NULL,
  `total_id_connection` INT(32) NOT NULL,
  `abriendo` INT(1) NOT NULL DEFAULT 0,
  `equipo_apertura` INT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tpv_connection`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_employee` (
  `id_tpv` INT(8) NOT NULL,
  `id_employee` int(10) unsigned NOT NULL,
  PRIMARY KEY (`id_tpv`,`id_employee`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_equipo` (
  `id_equipo_tpv` INT(8) NOT NULL AUTO_INCREMENT,
  `identificador_unico` VARCHAR(64) NOT NULL,
  PRIMARY KEY (`id_equipo_tpv`),
  UNIQUE INDEX `identificador_unico` (`identificador_unico`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_loyalty_customer` (
  `id_customer` int(10) unsigned NOT NULL DEFAULT '0',
  `ean13` varchar(255) DEFAULT NULL,
  `points` decimal(30,6) NOT NULL DEFAULT '0.000000',
  PRIMARY KEY(id_customer),
  UNIQUE KEY ean13(ean13)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_loyalty_setting` (
  `ratio` decimal(30,6) unsigned NOT NULL DEFAULT '0.000000',
  `one_point` decimal(30,6) unsigned NOT NULL DEFAULT '0.000000',
  `decimal_points` int(1) unsigned NOT NULL DEFAULT '0',
  `points_with_sales` int(1) unsigned NOT NULL DEFAULT '0',
  `alert_points` int(1) unsigned NOT NULL DEFAULT '0',
  `loyalty_method` int(1) unsigned NOT NULL DEFAULT '0',
  `voucher_name` varchar(255) NOT NULL DEFAULT '',
  `voucher_prefix` varchar(3) NOT NULL DEFAULT '',
  `voucher_for_x_points` decimal(30,6) unsigned NOT NULL DEFAULT '0.000000',
  `compatibility` int(1) unsigned NOT NULL DEFAULT '1',
  `share_settings` int(1) unsigned NOT NULL DEFAULT '1'
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_specific_config` (
  `id_tpv` INT(11) NOT NULL DEFAULT 0,
  `id_equipo_tpv` INT(11) NOT NULL DEFAULT 0,
  `printer` VARCHAR(255) NOT NULL DEFAULT '',
  `ticket_type` VARCHAR(255) NOT NULL DEFAULT '',
  `cabecera` VARCHAR(1000) NOT NULL DEFAULT '',
  `subcabecera` VARCHAR(1000) NOT NULL DEFAULT '',
  `pie` VARCHAR(1000) NOT NULL DEFAULT '',
  `img` VARCHAR(255) NOT NULL DEFAULT '',
  `cambio_al_inicio` VARCHAR(255) NOT NULL DEFAULT '',
  `id_warehouse` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `apariencia_tpv` VARCHAR(255) NOT NULL DEFAULT '',
  `id_default_customer` INT(11) NOT NULL DEFAULT 0,
  `id_default_order_state` INT(11) NOT NULL DEFAULT 0,
  `id_default_category` INT(11) NOT NULL DEFAULT 0,
  `ancho_ticket` VARCHAR(255) NOT NULL DEFAULT '',
  `lineas_editables_por_defecto` VARCHAR(255) NOT NULL DEFAULT '',
  `desactivar_imagen_ticket` VARCHAR(255) NOT NULL DEFAULT '',
  `no_imprimir_ticket_defecto` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_nombre_empleado` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_numero_pedido` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_numero_factura` VARCHAR(255) NOT NULL DEFAULT '',
  `invertir_orden_ticket` VARCHAR(255) NOT NULL DEFAULT '',
  `imprimir_codigo_de_barras` VARCHAR(255) NOT NULL DEFAULT '',
  `descuento_y_precios_ps` VARCHAR(255) NOT NULL DEFAULT '',
  `recalcular_precios` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_inactivos` VARCHAR(255) NOT NULL DEFAULT '',
  `ignorar_negativos` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_agotados` VARCHAR(255) NOT NULL DEFAULT '',
  `color_agotados` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_unidades` VARCHAR(255) NOT NULL DEFAULT '',
  `tramos_stock` VARCHAR(255) NOT NULL DEFAULT '',
  `cantidad_primer_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `cantidad_segundo_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `cantidad_tercer_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `color_primer_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `color_segundo_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `color_tercer_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `visionado_categorias` VARCHAR(255) NOT NULL DEFAULT '',
  `dos_lineas_categorias` VARCHAR(255) NOT NULL DEFAULT '',
  `desactivar_carrito` VARCHAR(255) NOT NULL DEFAULT '',
  `solo_un_tipo_iva` VARCHAR(255) NOT NULL DEFAULT '',
  `iva_por_defecto` VARCHAR(255) NOT NULL DEFAULT '',
  `fidelizacion_ps` VARCHAR(255) NOT NULL DEFAULT '',
  `bloqueo_inactividad` VARCHAR(255) NOT NULL DEFAULT '',
  `tiempo_bloqueo` VARCHAR(255) NOT NULL DEFAULT '',
  `estado_defecto` VARCHAR(255) NOT NULL DEFAULT '',
  `colorear_dto_producto` VARCHAR(255) NOT NULL DEFAULT '',
  `color_dto_producto` VARCHAR(255) NOT NULL DEFAULT '',
  `colorear_dto_total` VARCHAR(255) NOT NULL DEFAULT '',
  `color_dto_total` VARCHAR(255) NOT NULL DEFAULT '',
  `id_currency` INT(11) DEFAULT '0',
  `id_country` INT(11) DEFAULT '0',
  `uds_decimales` INT(11) DEFAULT '2',
  `simplificada_siempre` INT(11) NOT NULL DEFAULT 0,
  `ticket_variable` INT(11) NOT NULL DEFAULT 0,
  `offline_images` INT(11) NOT NULL DEFAULT 0,
  `busqueda_intensiva` INT(11) NOT NULL DEFAULT 0,
  `precios_tienda_fisica` INT(11) NOT NULL DEFAULT 0,
  `selected_transportista` INT(11) NOT NULL DEFAULT 0,
  `crear_pedido_devolucion` INT(11) NOT NULL DEFAULT 0,
  `calcular_precios_intermedios` INT(11) NOT NULL DEFAULT 0,
  `guardar_precios_redondeados` INT(11) NOT NULL DEFAULT 0,
  `send_invoice_mail` INT(11) NOT NULL DEFAULT 0,
  `send_mail_config_subject` VARCHAR(255) NOT NULL DEFAULT '',
  `send_mail_config_body` TEXT NULL,
  `save_csv` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tpv`,`id_equipo_tpv`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_specific_config_shop` (
  `id_tpv` INT(11) NOT NULL DEFAULT 0,
  `id_equipo_tpv` INT(11) NOT NULL DEFAULT 0,
  `printer` VARCHAR(255) NOT NULL DEFAULT '',
  `ticket_type` VARCHAR(255) NOT NULL DEFAULT '',
  `cabecera` VARCHAR(1000) NOT NULL DEFAULT '',
  `subcabecera` VARCHAR(1000) NOT NULL DEFAULT '',
  `pie` VARCHAR(1000) NOT NULL DEFAULT '',
  `img` VARCHAR(255) NOT NULL DEFAULT '',
  `cambio_al_inicio` VARCHAR(255) NOT NULL DEFAULT '',
  `id_warehouse` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `apariencia_tpv` VARCHAR(255) NOT NULL DEFAULT '',
  `id_default_customer` INT(11) NOT NULL DEFAULT 0,
  `id_default_order_state` INT(11) NOT NULL DEFAULT 0,
  `id_default_category` INT(11) NOT NULL DEFAULT 0,
  `ancho_ticket` VARCHAR(255) NOT NULL DEFAULT '',
  `lineas_editables_por_defecto` VARCHAR(255) NOT NULL DEFAULT '',
  `desactivar_imagen_ticket` VARCHAR(255) NOT NULL DEFAULT '',
  `no_imprimir_ticket_defecto` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_nombre_empleado` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_numero_pedido` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_numero_factura` VARCHAR(255) NOT NULL DEFAULT '',
  `invertir_orden_ticket` VARCHAR(255) NOT NULL DEFAULT '',
  `imprimir_codigo_de_barras` VARCHAR(255) NOT NULL DEFAULT '',
  `descuento_y_precios_ps` VARCHAR(255) NOT NULL DEFAULT '',
  `recalcular_precios` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_inactivos` VARCHAR(255) NOT NULL DEFAULT '',
  `ignorar_negativos` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_agotados` VARCHAR(255) NOT NULL DEFAULT '',
  `color_agotados` VARCHAR(255) NOT NULL DEFAULT '',
  `mostrar_unidades` VARCHAR(255) NOT NULL DEFAULT '',
  `tramos_stock` VARCHAR(255) NOT NULL DEFAULT '',
  `cantidad_primer_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `cantidad_segundo_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `cantidad_tercer_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `color_primer_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `color_segundo_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `color_tercer_tramo` VARCHAR(255) NOT NULL DEFAULT '',
  `visionado_categorias` VARCHAR(255) NOT NULL DEFAULT '',
  `dos_lineas_categorias` VARCHAR(255) NOT NULL DEFAULT '',
  `desactivar_carrito` VARCHAR(255) NOT NULL DEFAULT '',
  `solo_un_tipo_iva` VARCHAR(255) NOT NULL DEFAULT '',
  `iva_por_defecto` VARCHAR(255) NOT NULL DEFAULT '',
  `fidelizacion_ps` VARCHAR(255) NOT NULL DEFAULT '',
  `bloqueo_inactividad` VARCHAR(255) NOT NULL DEFAULT '',
  `tiempo_bloqueo` VARCHAR(255) NOT NULL DEFAULT '',
  `estado_defecto` VARCHAR(255) NOT NULL DEFAULT '',
  `colorear_dto_producto` VARCHAR(255) NOT NULL DEFAULT '',
  `color_dto_producto` VARCHAR(255) NOT NULL DEFAULT '',
  `colorear_dto_total` VARCHAR(255) NOT NULL DEFAULT '',
  `color_dto_total` VARCHAR(255) NOT NULL DEFAULT '',
  `id_currency` INT(11) DEFAULT '0',
  `id_country` INT(11) DEFAULT '0',
  `uds_decimales` INT(11) DEFAULT '2',
  `simplificada_siempre` INT(11) NOT NULL DEFAULT 0,
  `ticket_variable` INT(11) NOT NULL DEFAULT 0,
  `offline_images` INT(11) NOT NULL DEFAULT 0,
  `busqueda_intensiva` INT(11) NOT NULL DEFAULT 0,
  `precios_tienda_fisica` INT(11) NOT NULL DEFAULT 0,
  `selected_transportista` INT(11) NOT NULL DEFAULT 0,
  `crear_pedido_devolucion` INT(11) NOT NULL DEFAULT 0,
  `calcular_precios_intermedios` INT(11) NOT NULL DEFAULT 0,
  `guardar_precios_redondeados` INT(11) NOT NULL DEFAULT 0,
  `send_invoice_mail` INT(11) NOT NULL DEFAULT 0,
  `send_mail_config_subject` VARCHAR(255) NOT NULL DEFAULT '',
  `send_mail_config_body` TEXT NULL,
  `save_csv` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_tpv`,`id_equipo_tpv`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_tpv_temp_ticket` (
  `id_linea` int(11) NOT NULL AUTO_INCREMENT,
  `id_tpv` int(32) NOT NULL,
  `id_equipo` int(32) NOT NULL,
  `product_id` int(11) NOT NULL,
  `product_attribute_id` int(11) NOT NULL,
  `product_quantity` double(10, 2) NOT NULL,
  `product_name` varchar(125) NOT NULL,
  `unit_price_tax_excl` double(15, 2) NOT NULL,
  `unit_price_tax_incl` decimal(15, 2) NOT NULL,
  `discount_quantity_applied` decimal(15, 2) NOT NULL,
  `total_price_tax_excl` decimal(15, 2) NOT NULL,
  `total_price_tax_incl` decimal(15, 2) NOT NULL,
  `tax_rate` decimal(5, 2) NOT NULL,
  `id_tax` int(11) NOT NULL,
  `unit_tax_amount` decimal(16, 6) NOT NULL,
  `total_tax_amount` decimal(16, 6) NOT NULL,
  `discount_code` varchar(254) NOT NULL,
  `id_seller` int(11) NOT NULL,
  `id_surchage` int(10) NOT NULL,
  `req_rate` decimal(5, 2) NOT NULL,
  `unit_req_amount` decimal(10, 4) NOT NULL,
  `total_req_amount` decimal(10, 4) NOT NULL,
  `id_shop` int(11) unsigned NOT NULL,
  `id_warehouse` int(11) unsigned NOT NULL,
  `reduction_product` int(10) NOT NULL DEFAULT '0',
  `reimpresion` int(1) NOT NULL DEFAULT '0',
  `calculated_pvp` decimal(16, 6) NOT NULL,
  `calculated_porcentual_discount` decimal(16, 6) NOT NULL,
  `reduction_amount` decimal(16, 6) NOT NULL,
  `reduction_percent` decimal(16, 6) NOT NULL,
  `canon_tax_excl` decimal(16, 6) NOT NULL,
  `canon_tax_incl` decimal(16, 6) NOT NULL,
  `id_product` INT(11) NOT NULL,
  `id_product_attribute` INT(11) NOT NULL,
  `unidades` decimal(10,2) NOT NULL,
  `descripcion` VARCHAR(125) NOT NULL,
  `precio` decimal(15,2) NOT NULL,
  `precio_iva` DECIMAL(15,2) NOT NULL,
  `dto` DECIMAL(15,2) NOT NULL,
  `total` DECIMAL(15,2) NOT NULL,
  `total_iva` DECIMAL(15,2) NOT NULL,
  `tipo_iva` DECIMAL (5,2) NOT NULL,
  PRIMARY KEY(`id_linea`,`id_seller`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_transfer_control` (
  `id_transfer_control` INT(11) NOT NULL AUTO_INCREMENT,
  `transfer_description` TEXT NULL,
  `initial_product_description` VARCHAR(128) NULL DEFAULT NULL,
  `initial_id_product` INT(11) NULL DEFAULT '0',
  `initial_id_combination` INT(11) NULL DEFAULT '0',
  `initial_quantity` INT(11) NULL DEFAULT '0',
  `operation_description` TEXT NULL,
  `final_product_description` VARCHAR(128) NULL DEFAULT NULL,
  `final_id_product` INT(11) NULL DEFAULT '0',
  `final_id_combination` INT(11) NULL DEFAULT '0',
  `final_quantity` INT(11) NULL DEFAULT '0',
  `operation_date` DATETIME NULL DEFAULT NULL,
  `deleted` INT(11) NULL DEFAULT '0',
  PRIMARY KEY (`id_transfer_control`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_warehouse` (
  `id_warehouse` INT(11) NOT NULL AUTO_INCREMENT,
  `id_currency` INT(11) NOT NULL DEFAULT 0,
  `id_address` INT(11) NOT NULL DEFAULT 0,
  `id_employee` INT(11) NOT NULL DEFAULT 0,
  `reference` VARCHAR(255) NOT NULL DEFAULT '',
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `management_type` VARCHAR(255) NOT NULL DEFAULT '',
  `deleted` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_warehouse`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_warehouse_carrier` (
  `id_carrier` INT(11) NOT NULL DEFAULT 0,
  `id_warehouse` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_warehouse`,`id_carrier`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_warehouse_product_location` (
  `id_warehouse_product_location` INT(11) NOT NULL AUTO_INCREMENT,
  `id_product` INT(11) NOT NULL DEFAULT 0,
  `id_product_attribute` INT(11) NOT NULL DEFAULT 0,
  `id_warehouse` INT(11) NOT NULL DEFAULT 0,
  `location` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_warehouse_product_location`),
  UNIQUE KEY `id_product` (`id_product`,`id_product_attribute`,`id_warehouse`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_warehouse_shop` (
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  `id_warehouse` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_warehouse`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_web_browser` (
  `id_web_browser` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`id_web_browser`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_webservice_account` (
  `id_webservice_account` INT(11) NOT NULL AUTO_INCREMENT,
  `key` VARCHAR(255) NOT NULL DEFAULT '',
  `description` TEXT NULL,
  `class_name` VARCHAR(255) NOT NULL DEFAULT '',
  `is_module` VARCHAR(255) NOT NULL DEFAULT '',
  `module_name` VARCHAR(255) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_webservice_account`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_webservice_account_shop` (
  `id_webservice_account` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_webservice_account`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_webservice_permission` (
  `id_webservice_permission` INT(11) NOT NULL AUTO_INCREMENT,
  `resource` VARCHAR(255) NOT NULL DEFAULT '',
  `method` VARCHAR(255) NOT NULL DEFAULT '',
  `id_webservice_account` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_webservice_permission`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_zone` (
  `id_zone` INT(11) NOT NULL AUTO_INCREMENT,
  `name` VARCHAR(255) NOT NULL DEFAULT '',
  `active` TINYINT(1) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_zone`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS `ps_zone_shop` (
  `id_zone` INT(11) NOT NULL DEFAULT 0,
  `id_shop` INT(11) NOT NULL DEFAULT 0,
  PRIMARY KEY (`id_zone`,`id_shop`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;
