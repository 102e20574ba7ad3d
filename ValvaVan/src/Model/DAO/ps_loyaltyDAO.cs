/*
 * Builds and runs the MySQL statements behind a customer loyalty-points feature. Table names are
 * formed from Settings.Default.strBDPrefix. The read methods open a connection, run one query and
 * close it in finally. The insert and update methods only return SQL text, which callers execute
 * through Accesobd.ejecutaConsultaVoid, as compatibilityModule does. CreateLoyaty and
 * crear_loyalty_velvavan create the schema and seed configuration and state rows.
 * compatibilityModule then folds points held in tpv_loyalty_customer into loyalty rows, writes
 * history rows, and zeroes the source points.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Collections.Generic;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View;

namespace ValvaVan.Model.DAO{
	/// <summary>
	///  Clase que realiza las operaciones en la base de datos de las tablas ps_loyalty
	/// </summary>
	internal class ps_loyaltyDAO: Accesobd {
		/// <summary>
		/// Escapa un valor para incluirlo en una consulta
		/// </summary>
		private static string escapar(object valor){
			// A null value becomes an empty string, so the surrounding quotes produce ''. Any
			// other value is converted with ToString and escaped by MySqlHelper.EscapeString for
			// use inside a single-quoted literal, so O'Brien becomes O\'Brien.
			return(valor==null?"":global::MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor.ToString()));
		}

		/// <summary>
		/// Seleccionamos todos los registros de la tabla ps_loyalty
		/// </summary>
		public DataTable select(){
			// Every query method here follows the same pattern: open, run, and close in finally.
			// On an exception it shows the message in a dialog and returns null, so callers must
			// handle a null table.
			try{
				this.abrirConexion();
				return(this.ejecutarConsulta("SELECT * froM "+Settings.Default.strBDPrefix+"loyalty;",true));
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
				return(null);
			}finally{
				this.cerrarConexion();
			}
		}

		/// <summary>
		/// Looks for a module named loyalty that is linked to the shop id in
		/// Settings.Default.intIdShop. That id is concatenated unquoted as a number. LIMIT 1 gives
		/// zero or one row, and an empty table means no match.
		/// </summary>
		public DataTable exist(){
			try{
				this.abrirConexion();
				return(this.ejecutarConsulta("SELECT A." + "`id_module` FROM `" + Settings.Default.strBDPrefix + "module` as A INNER JOIN `" + Settings.Default.strBDPrefix + "module_shop` as B ON A." + "`id_module` = B." + "`id_module` WHERE B." + "`id_shop` = " + Settings.Default.intIdShop + " AND A." + "`name` = 'loyalty' LIMIT 1; ",true));
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
				return(null);
			}finally{
				this.cerrarConexion();
			}
		}

		/// <summary>
		/// Same lookup, but the shop id comes from the caller, escaped and quoted. A module named
		/// either loyalty or idxloyalty counts as a match.
		/// </summary>
		public DataTable exist_by_id_shop(string id_shop){
			try{
				this.abrirConexion();
				return(this.ejecutarConsulta("SELECT A." + "`id_module` FROM `" + Settings.Default.strBDPrefix + "module` as A INNER JOIN `" + Settings.Default.strBDPrefix + "module_shop` as B ON A." + "`id_module` = B." + "`id_module` WHERE B." + "`id_shop` = '" + escapar(id_shop) + "' AND (A." + "`name` = 'loyalty' OR A." + "`name` = 'idxloyalty') LIMIT 1; ",true));
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
				return(null);
			}finally{
				this.cerrarConexion();
			}
		}

		/// <summary>
		/// Returns true when the configuration table has a PS_LOYALTY_POINT_VALUE row, which
		/// CreateLoyaty inserts. The result depends on the helper returning null when no row is
		/// found.
		/// </summary>
		public bool LoyaltyExist(){
			return(Tools.ejecutaConsultaGenericoCampo<string>("SELECT name FROM " + Settings.Default.strBDPrefix + "configuration where name = 'PS_LOYALTY_POINT_VALUE' limit 1") != null);
		}

		public void CreateLoyaty(){
			// The transaction opened here is committed at the end of the method, after the TPV
			// settings have been created.
			this.iniciarTransaccion();

			// The tables use CREATE TABLE IF NOT EXISTS, so an existing table is kept as it is.
			Accesobd.ejecutaConsultaVoid("CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "loyalty` (" + "`id_loyalty` INT UNSIGNED NOT NULL AUTO_INCREMENT," + "`id_loyalty_state` INT UNSIGNED NOT NULL DEFAULT 1," + "`id_customer` INT UNSIGNED NOT NULL," + "`id_order` INT UNSIGNED DEFAULT NULL," + "`id_cart_rule` INT UNSIGNED DEFAULT NULL," + "`points` INT NOT NULL DEFAULT 0," + "`date_add` DATETIME NOT NULL," + "`date_upd` DATETIME NOT NULL," + "PRIMARY KEY(`id_loyalty`),INDEX index_loyalty_loyalty_state(`id_loyalty_state`)," + "INDEX index_loyalty_order(`id_order`),INDEX index_loyalty_discount(`id_cart_rule`),INDEX index_loyalty_customer(`id_customer`)) DEFAULT CHARSET = utf8; ");

			Accesobd.ejecutaConsultaVoid("CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "loyalty_history` (" + "`id_loyalty_history` INT UNSIGNED NOT NULL AUTO_INCREMENT," + "`id_loyalty` INT UNSIGNED DEFAULT NULL," + "`id_loyalty_state` INT UNSIGNED NOT NULL DEFAULT 1," + "`points` INT NOT NULL DEFAULT 0," + "`date_add` DATETIME NOT NULL," + "PRIMARY KEY(`id_loyalty_history`),INDEX `index_loyalty_history_loyalty` (`id_loyalty`),INDEX `index_loyalty_history_loyalty_state` (`id_loyalty_state`)) DEFAULT CHARSET = utf8; ");

			Accesobd.ejecutaConsultaVoid("CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "loyalty_state` (" + "`id_loyalty_state` INT UNSIGNED NOT NULL AUTO_INCREMENT," + "`id_order_state` INT UNSIGNED DEFAULT NULL," + "PRIMARY KEY(`id_loyalty_state`),INDEX index_loyalty_state_order_state(`id_order_state`)) DEFAULT CHARSET = utf8; ");

			Accesobd.ejecutaConsultaVoid("CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "loyalty_state_lang` (" + "`id_loyalty_state` INT UNSIGNED NOT NULL AUTO_INCREMENT," + "`id_lang` INT UNSIGNED NOT NULL," + "`name` varchar(64) NOT NULL," + "UNIQUE KEY `index_unique_loyalty_state_lang` (`id_loyalty_state`,`id_lang`)) DEFAULT CHARSET = utf8; ");

			// The configuration rows are seeded with fixed values. The rows at 85 and 86 omit the
			// value column, so they take the column's default.
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration (name,value,date_add,date_upd) VALUES ('PS_LOYALTY_POINT_VALUE',0.20,NOW(),NOW()) ");

			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration (name,value,date_add,date_upd) VALUES ('PS_LOYALTY_MINIMAL',0,NOW(),NOW()) ");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration (name,value,date_add,date_upd) VALUES ('PS_LOYALTY_POINT_RATE',10,NOW(),NOW()) ");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration (name,value,date_add,date_upd) VALUES ('PS_LOYALTY_NONE_AWARD',1,NOW(),NOW()) ");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration (name,value,date_add,date_upd) VALUES ('PS_LOYALTY_TAX',0,NOW(),NOW()) ");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration (name,value,date_add,date_upd) VALUES ('PS_LOYALTY_VALIDITY_PERIOD',0,NOW(),NOW()) ");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration (name,date_add,date_upd) VALUES ('PS_LOYALTY_VOUCHER_DETAILS',NOW(),NOW()) ");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration (name,date_add,date_upd) VALUES ('PS_LOYALTY_VOUCHER_CATEGORY',NOW(),NOW()) ");
			// These order-state ids are read from configuration and concatenated into the
			// loyalty_state inserts at 90 and 91 as raw text.
			var id_os_delivered = Tools.ejecutaConsultaGenericoCampo<string>("SELECT value from " + Settings.Default.strBDPrefix + "configuration where name = 'PS_OS_DELIVERED'");
			var id_os_canceled = Tools.ejecutaConsultaGenericoCampo<string>("SELECT value from " + Settings.Default.strBDPrefix + "configuration where name = 'PS_OS_CANCELED'");
			// On a freshly created loyalty_state table, AUTO_INCREMENT numbers these five rows 1
			// to 5 in insert order. The loyalty_state_lang inserts at 98 to 102 refer to those ids
			// as literals, so state 2 pairs with the delivered order state and the AVAILABLE name,
			// and state 3 with canceled. The insert order must stay matched with those literals.
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state (id_order_state) VALUES (0)");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state (id_order_state) VALUES (" + id_os_delivered + ")");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state (id_order_state) VALUES (" + id_os_canceled + ")");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state (id_order_state) VALUES (0)");
			Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state (id_order_state) VALUES (0)");
			// The loop below runs once per language row, so with three languages it writes three
			// configuration_lang rows and fifteen state-name rows.
			List<string> langs = Tools.ejecutaConsultaGenericoLista("Select id_lang from " + Settings.Default.strBDPrefix + "lang");
			// This must run after the PS_LOYALTY_VOUCHER_DETAILS insert at 85, because it reads
			// that row's generated id.
			var id_configuration = Tools.ejecutaConsultaGenericoCampo<string>("SELECT id_configuration from " + Settings.Default.strBDPrefix + "configuration where name = 'PS_LOYALTY_VOUCHER_DETAILS'");
			foreach (var id_lang in langs){
				Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "configuration_lang (id_configuration,id_lang,value,date_upd) VALUES (" + id_configuration + " , " + id_lang + " , 'Loyalty Reward' , NOW())");
				// Each state name is the translated text from PerformTranslate, placed inside
				// quotes. A new FormBase is constructed for each call.
				Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state_lang (id_loyalty_state,id_lang,name) VALUES ('1'," + id_lang + ", '" + new FormBase().PerformTranslate("AWAITING_VALIDATION") + "')");
				Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state_lang (id_loyalty_state,id_lang,name) VALUES ('2'," + id_lang + ", '" + new FormBase().PerformTranslate("AVAILABLE") + "')");
				Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state_lang (id_loyalty_state,id_lang,name) VALUES ('3'," + id_lang + ", '" + new FormBase().PerformTranslate("CANCELED") + "')");
				Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state_lang (id_loyalty_state,id_lang,name) VALUES ('4'," + id_lang + ", '" + new FormBase().PerformTranslate("ALREADY_CONVERTED") + "')");
				Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_state_lang (id_loyalty_state,id_lang,name) VALUES ('5'," + id_lang + ", '" + new FormBase().PerformTranslate("UNAVAILABLE_ON_DISCOUNTS") + "')");
			}
			//tpv
			ps_tpv_loyalty_settingDAO DAOl = new ps_tpv_loyalty_settingDAO();
			// The TPV loyalty settings table is created and given its initial row before the
			// commit at 108.
			DAOl.create();
			DAOl.insert_inicial();
			this.aceptarTransaccion();
		}

		/// <summary>
		/// Creates the in_loyalty_* tables. IF NOT EXISTS means repeated calls keep existing tables
		/// and their data. This method opens no connection and starts no transaction itself.
		/// </summary>
		public void crear_loyalty_velvavan(){

			string strBDPrefix = Settings.Default.strBDPrefix;

			// The composite primary key allows one row per pair of customer configuration and
			// campaign.
			this.ejecutarConsulta("CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_campaing_relation` (  `id_loyalty_customer_configuration` int( 11 ) NOT NULL DEFAULT '0',  `id_loyalty_campaing` int( 11 ) NOT NULL DEFAULT '0',  `active` int( 2 ) DEFAULT '1',  PRIMARY KEY(`id_loyalty_customer_configuration`,`id_loyalty_campaing`) ) ENGINE = InnoDB DEFAULT CHARSET = latin1; ",true);

			// On a newly created table, AUTO_INCREMENT = 3 gives the first inserted campaign the
			// id 3.
			var sql = "CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_campaings` (  `id_loyalty_campaing` int( 11 ) NOT NULL AUTO_INCREMENT,  `description` varchar( 255 ) DEFAULT NULL,  `campaing_code` varchar( 25 ) DEFAULT NULL,  `date_from` datetime DEFAULT '1970-01-01 00:00:00',  `date_to` datetime DEFAULT '1970-01-01 00:00:00',  `chk_renovacion_por_meses` int( 2 ) DEFAULT '0',  `chk_numero_maximo_dias` int( 2 ) DEFAULT '0',  `numero_dias` int( 5 ) DEFAULT '0',  `chk_aplicar_todas` int( 2 ) DEFAULT '0',  `offer_min` int( 11 ) DEFAULT '3',  `offer_max` int( 11 ) DEFAULT '0',  `chk_compra_minima` int( 2 ) DEFAULT '0',  `compra_minima` decimal( 10, 2 ) DEFAULT '0.00',  `chk_prioridad_productos` int( 2 ) DEFAULT '0',  `profundidad_analisis` int( 2 ) DEFAULT '0' COMMENT 'valor del selectedindex del combo',  `texto_cabecera` longtext,  `texto_pie` longtext,  PRIMARY KEY(`id_loyalty_campaing`) ) ENGINE = InnoDB AUTO_INCREMENT = 3 DEFAULT CHARSET = latin1; ";

			this.ejecutarConsulta(sql,true);

			this.ejecutarConsulta("CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_campaings_generation` ( `Id` int( 11 ) NOT NULL AUTO_INCREMENT, `id_loyalty_campaing` int( 11 ) DEFAULT '0', `id_customer` int( 11 ) DEFAULT '0', `date_spent` datetime DEFAULT '1970-01-01 00:00:00', PRIMARY KEY(`Id`)) ENGINE = InnoDB DEFAULT CHARSET = latin1; ",true);

			// The column comments define the codes: tipo 0 or 1 picks the loyalty source, and
			// available_for 0, 1 or 2 limits the rule to campaigns, modules, or both. amount_buy
			// and points_obtained give points per amount spent.
			this.ejecutarConsulta("CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_customer_configuration` (`id_loyalty_configuration` int( 11 ) NOT NULL AUTO_INCREMENT, `id_customer` int( 11 ) DEFAULT '0', `ean13` varchar( 15 ) DEFAULT '0' COMMENT 'código de barras para lectura en TPV del cliente', `tipo` int( 2 ) DEFAULT '0' COMMENT '0 - loyalty de prestashop | 1 - loyalty de valvavan', `id_loyalty_default_configuration` int( 11 ) DEFAULT '0' COMMENT 'enlaza a una id de configuración de puntos ya almacenada (tabla ps_in_loyalty_default_configuration)', `amount_buy` decimal( 10, 2 ) DEFAULT '0.00' COMMENT 'cantidad que debe comprar para obtener X puntos', `points_obtained` int( 11 ) DEFAULT '0' COMMENT 'puntos que se obtienen por cada X de compra (campo amount_buy)', `available_for` int( 3 ) DEFAULT '0' COMMENT '0 - solo para campañas | 1 - solo para módulos | 2 - para campañas y módulos', PRIMARY KEY(`id_loyalty_configuration`)) ENGINE = InnoDB AUTO_INCREMENT = 2 DEFAULT CHARSET = latin1; ",true);

			this.ejecutarConsulta("CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_default_configuration` ( `id_loyalty_default_configuration` int( 11 ) NOT NULL AUTO_INCREMENT, `descripcion` varchar( 255 ) DEFAULT NULL, `amount_buy` decimal( 10, 2 ) DEFAULT '0.00', `points_obtained` int( 11 ) DEFAULT NULL, `available_for` int( 2 ) DEFAULT '0', PRIMARY KEY(`id_loyalty_default_configuration`)) ENGINE = InnoDB AUTO_INCREMENT = 2 DEFAULT CHARSET = latin1; ",true);

			this.ejecutarConsulta("CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_offer_relation` (  `id_loyalty_campaing` int( 11 ) NOT NULL DEFAULT '0',  `id_loyalty_offer` int( 11 ) NOT NULL DEFAULT '0',  `active` int( 1 ) DEFAULT '1',  PRIMARY KEY(`id_loyalty_campaing`,`id_loyalty_offer`)) ENGINE = InnoDB DEFAULT CHARSET = latin1;",true);

			// On a new table, the first offer receives id 5 because of AUTO_INCREMENT = 5.
			this.ejecutarConsulta("CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_offers` (  `id_loyalty_offer` int( 11 ) NOT NULL AUTO_INCREMENT,  `description` varchar( 255 ) DEFAULT NULL,  `chk_oferta_solo_importe` int( 2 ) DEFAULT '0',  `txt_oferta_solo_importe` decimal( 10, 2 ) DEFAULT '0.00',  `chk_limitar_maximo_descuento` int( 2 ) DEFAULT '0',  `txt_limitar_descuento` decimal( 10, 1 ) DEFAULT '0.0',  `chk_limitar_una_vez_por_dia` int( 2 ) DEFAULT '0',  `chk_limitar_una_vez_por_campaing` int( 2 ) DEFAULT '0',  `chk_la_oferta_se_aplica` int( 2 ) DEFAULT '0',  `txt_unidades_a_aplicar` int( 11 ) DEFAULT '0',  `chk_tramificar` int( 2 ) DEFAULT '0',  `texto_cabecera` varchar( 255 ) DEFAULT NULL,  `texto_pie` varchar( 255 ) DEFAULT NULL,  `puntos_restar` int( 11 ) DEFAULT '0',  `chk_puntos_restar` int( 2 ) DEFAULT '0',  PRIMARY KEY(`id_loyalty_offer`)) ENGINE = InnoDB AUTO_INCREMENT = 5 DEFAULT CHARSET = latin1; ",true);

			// discount_type accepts both English and Spanish labels and defaults to 'Porcentaje'.
			// The key allows one row per offer, product and attribute combination.
			this.ejecutarConsulta("CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_offers_products` ( `id_loyalty_offer` int( 11 ) NOT NULL DEFAULT '0', `id_product` int( 11 ) NOT NULL DEFAULT '0', `id_product_attribute` int( 11 ) NOT NULL DEFAULT '0', `product_name` varchar( 255 ) DEFAULT NULL, `discount_value` decimal( 10, 2 ) DEFAULT '0.00', `discount_type` enum('percentage','amount','Porcentaje','Importe') DEFAULT 'Porcentaje',`from_quantity` int(10) DEFAULT '1',`tramificar` int(2) DEFAULT '0',PRIMARY KEY(`id_loyalty_offer`,`id_product`,`id_product_attribute`)) ENGINE=InnoDB DEFAULT CHARSET=latin1;",true);

			// This table has no primary key, so repeated uses of the same offer by the same
			// customer are stored as separate rows.
			this.ejecutarConsulta("CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_offers_use` (  `id_offer` int( 11 ) NOT NULL DEFAULT '0',  `id_customer` int( 11 ) DEFAULT '0',  `fecha_uso` datetime DEFAULT '1970-01-01 00:00:00') ENGINE = InnoDB DEFAULT CHARSET = latin1; ",true);

			// Points are recorded as separate debit (puntos_debe) and credit (puntos_haber)
			// columns, with optional links to the order, offer and campaign.
			this.ejecutarConsulta("CREATE TABLE IF NOT EXISTS `" + strBDPrefix + "in_loyalty_points_history` (  `id_loyalty_points_history` int( 11 ) NOT NULL AUTO_INCREMENT,  `fecha` datetime DEFAULT '1970-01-01 00:00:00',  `descripcion` varchar( 255 ) DEFAULT NULL,  `puntos_debe` int( 11 ) DEFAULT '0',  `puntos_haber` int( 11 ) DEFAULT '0',  `id_order` int( 11 ) DEFAULT '0',  `id_loyalty_offer` int( 11 ) DEFAULT '0' COMMENT 'contendrá la id de la oferta donde se restó X puntos',  `id_customer` int( 11 ) DEFAULT '0',  `id_loyalty_campaing` int( 11 ) DEFAULT NULL,  PRIMARY KEY(`id_loyalty_points_history`)) ENGINE = InnoDB DEFAULT CHARSET = latin1;",true);

		}


		/// <summary>
		/// Buscamos un registro de la tabla ps_loyalty
		/// </summary>
		public DataTable select(string strId) {
			try{
				this.abrirConexion();
				// The id is escaped and compared as a quoted string, so an unknown id returns an
				// empty table rather than null.
				return(this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"loyalty WHERE id_loyalty = '"+escapar(strId)+"' ;",true));
			}catch(Exception ex){
				MessageBox.Show(ex.Message);
				return(null);
			}finally{
				this.cerrarConexion();
			}
		}

		/// <summary>
		/// Creamos un registro de la tabla ps_loyalty
		/// </summary>
		public string insert(ps_loyaltyDTO obNuevo){
			// Date_add and Date_upd are concatenated without quotes or escaping, so they can carry
			// an SQL expression. resumenClientes sets them to NOW(), which yields
			// ...,NOW(),NOW()); here. All other fields become quoted, escaped strings.
			string consulta="INSERT INTO `"+Settings.Default.strBDPrefix+"loyalty` (`id_loyalty_state`,`id_customer`,`id_order`,`id_cart_rule`,`points`,`date_add`,`date_upd`) VALUES('"+escapar(obNuevo.Id_loyalty_state)+"','"+escapar(obNuevo.Id_customer)+"','"+escapar(obNuevo.Id_order)+"','"+escapar(obNuevo.Id_cart_rule)+"','"+escapar(obNuevo.Points)+"',"+obNuevo.Date_add+","+obNuevo.Date_upd+");";
			return(consulta);
		}

		/// <summary>
		/// Actualizamos un registro de la tabla ps_loyalty
		/// </summary>
		public string update(ps_loyaltyDTO obActualizar){
			// Unlike insert, this quotes and escapes the dates, so they must hold literal datetime
			// text such as '2020-01-02 10:00:00'. compatibilityModule fills them through
			// DATE_FORMAT before calling this.
			string consulta="Update `"+Settings.Default.strBDPrefix+"loyalty` set `id_loyalty_state`='"+escapar(obActualizar.Id_loyalty_state)+"', `id_customer`='"+escapar(obActualizar.Id_customer)+"', `id_order`='"+escapar(obActualizar.Id_order)+"', `id_cart_rule`='"+escapar(obActualizar.Id_cart_rule)+"', `points`='"+escapar(obActualizar.Points)+"', `date_add`='"+escapar(obActualizar.Date_add)+"', `date_upd`='"+escapar(obActualizar.Date_upd)+"'  where `id_loyalty`= '"+escapar(obActualizar.Id_loyalty)+"';";
			return(consulta);
		}

		public List<ps_loyaltyDTO> resumenClientes()
		{
			var customers = new List<ps_loyaltyDTO>();
			// Every row of tpv_loyalty_customer is mapped onto ps_loyaltyDTO. The loop below then
			// gives each row the defaults that insert needs.
			customers = Tools.ejecutaConsultaGenericoTabla<ps_loyaltyDTO>("SELECT * FROM " + Settings.Default.strBDPrefix + "tpv_loyalty_customer");
			foreach (var customer in customers){
				// State 2 is the row that CreateLoyaty seeds second, named AVAILABLE. id_order 0
				// marks points not tied to an order, which the lookup at 196 depends on.
				customer.Id_loyalty_state = "2";
				customer.Id_order = "0";
				customer.Id_cart_rule = "0";
				customer.Date_add = "NOW()";
				customer.Date_upd = "NOW()";
			}
			return customers;
		}

		/// <summary>
		/// For each TPV customer with a positive point count, this adds the points to the
		/// customer's order-less loyalty row, or creates that row, and then logs a history row.
		/// After the loop it zeroes all TPV points and commits. Exceptions are not caught here, and
		/// true is returned once everything has run.
		/// </summary>
		public bool compatibilityModule()
		{
			var customers = resumenClientes();
			var DAO = new ps_loyaltyDAO();
			var DAOlh = new ps_loyalty_historyDAO();
			// The transaction belongs to this instance. The statements themselves run through the
			// static Accesobd.ejecutaConsultaVoid.
			this.iniciarTransaccion();
			foreach (var customer in customers){
				// Customers with zero or negative points are skipped entirely, so no loyalty or
				// history row is written for them. decimal.Parse uses the current culture.
				if (decimal.Parse(customer.Points) > 0){
					var loyalty_history = new ps_loyalty_historyDTO();
					//insert loyalty by customer
					ps_loyaltyDTO loyalty = new ps_loyaltyDTO();
					// Because resumenClientes set id_order to "0", this finds the customer's
					// existing order-less loyalty row, if there is one.
					loyalty = Tools.ejecutaConsultaGenericoObjeto<ps_loyaltyDTO>("Select * from " + Settings.Default.strBDPrefix + "loyalty where id_customer= " + customer.Id_customer + " and id_order=" + customer.Id_order);
					
					if (loyalty != null){
						customer.Id_loyalty = loyalty.Id_loyalty;
						// The original date_add is re-read as formatted text so that update, which
						// quotes its dates, keeps it unchanged. Date_upd takes the server's
						// current time in the same format.
						customer.Date_add = Tools.ejecutaConsultaGenericoCampo<string>("select DATE_FORMAT(date_add, '%Y-%m-%d %H:%i:%s') from " + Settings.Default.strBDPrefix + "loyalty where id_loyalty = '" + escapar(loyalty.Id_loyalty) + "'");
						customer.Date_upd = Tools.ejecutaConsultaGenericoCampo<string>("select DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s')");
						// The points are normalised to a comma decimal separator and summed, then
						// Decimal.ToInt32 truncates the result toward zero. For example, under a
						// comma-decimal culture, existing 12 plus TPV 3.5 gives 15,5, which is
						// stored as 15.
						customer.Points = Decimal.ToInt32(decimal.Parse(loyalty.Points.Replace('.', ',')) + decimal.Parse(customer.Points.Replace('.', ','))).ToString();
						Accesobd.ejecutaConsultaVoid(DAO.update(customer));
					}
					else{
						// Here the points keep their decimal part, written with a comma. Dates
						// stay NOW() because insert leaves them unquoted.
						customer.Points = customer.Points.Replace('.', ',');
						var consulta = DAO.insert(customer);
						Accesobd.ejecutaConsultaVoid(consulta);
						// The new row's id is taken as the highest id_loyalty after the insert, so
						// the history row at 212 can refer to it.
						customer.Id_loyalty = Tools.ejecutaConsultaGenericoCampo<string>("select MAX(id_loyalty) from " + Settings.Default.strBDPrefix + "loyalty");
					}
					//insert loyalty_history by loyalty
					loyalty_history.Id_loyalty = customer.Id_loyalty;
					loyalty_history.Id_loyalty_state = customer.Id_loyalty_state;
					// The history row stores the resulting total after an update, or the inserted
					// points for a new row.
					loyalty_history.Points = customer.Points;
					loyalty_history.Date_add = "NOW()";
					var consulta2 = DAOlh.insert(loyalty_history);
					Accesobd.ejecutaConsultaVoid(consulta2);
				}
			}
			// The reset runs after every customer has been processed and before the commit.
			DAO.resetCustomersTpvPoints();
			this.aceptarTransaccion();
			return true;
		}

		public void resetCustomersTpvPoints()
		{
			// There is no WHERE clause, so every customer's TPV points are set to 0.
			Accesobd.ejecutaConsultaVoid("UPDATE " + Settings.Default.strBDPrefix + "tpv_loyalty_customer set points = 0");
		}

		public void getTPVPointsByIdCustomer(int id_customer)
		{
			// The share_settings flag chooses the source of the points. When it is true, the
			// source is the customer's loyalty row with order 0 and state 2. When it is false, the
			// source is the tpv_loyalty_customer row.
			if (Tools.ejecutaConsultaGenericoCampo<bool>("Select share_settings from " + Settings.Default.strBDPrefix + "tpv_loyalty_setting"))
				Tools.ejecutaConsultaGenericoCampo<string>("Select points from " + Settings.Default.strBDPrefix + "loyalty where id_order = '0' and id_loyalty_state='2' and id_customer = " + id_customer);
			else
				Tools.ejecutaConsultaGenericoCampo<string>("Select points from " + Settings.Default.strBDPrefix + "tpv_loyalty_customer where id_customer = " + id_customer);
		}

		public void setTPVPointsByIdCustomer(int id_customer)
		{
		}
	}
}
