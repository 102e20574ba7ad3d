/*
 * Creates, migrates and queries the tpv_connections table, where each row is a till session that
 * is open (cerrado 0) or closed (cerrado 1). A closed session can be attached to a total session
 * through total_id_connection, and 0 there means it is not attached. Reads open this object's
 * inherited connection, run one query and always close it in finally. On failure they show the
 * exception text in a MessageBox and return null or false instead of throwing. insert, update and
 * Close only build SQL text, and the caller runs it. The totals methods widen a connection id into
 * an IN list by adding its partial sessions through GetParciales.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.View;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Every query method opens and closes the inherited connection itself, so callers need no
    /// connection already open, and each call is independent.
    /// </summary>
    class ps_tpv_connectionsDAO : Accesobd
    {
        #region Variables

        /// <summary>
        /// Used by select(id) and selectLast to read the till's global flag, which decides which
        /// device id a query filters on.
        /// </summary>
        ps_tpvDAO obTpvDAO = new ps_tpvDAO();
        /// <summary>
        /// Shared scratch value that select(id) and selectLast overwrite on each call, so it holds
        /// whatever till was looked up last.
        /// </summary>
        ps_tpvDTO obTpvDTO = new ps_tpvDTO();
        /// <summary>
        /// Built once, when the object is constructed, with the current table prefix. It has no
        /// abriendo or equipo_apertura columns, and AlterTable adds those later.
        /// </summary>
        String strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "tpv_connections` (`id_tpv_connection` INT(32) NOT NULL AUTO_INCREMENT,`id_tpv` INT(11) NOT NULL,`id_equipo_tpv` INT(11) NOT NULL,`tickets` INT(11) NOT NULL,`cerrado` INT(11) NOT NULL,`date_add` DATETIME NOT NULL,`total_id_connection` INT(32) NOT NULL,PRIMARY KEY (`id_tpv_connection`))COLLATE='utf8_general_ci';";
	    #endregion

        #region exist

        //-------------------------------------------------------------
        /// <summary>
        /// Comprueba si existe la tabla
        /// </summary>
        /// <returns> booleano si existe o no la tabla</returns>
        //-------------------------------------------------------------


        public Boolean exist()
        {
            // Stays false unless the lookup finds a matching row, so a failed query also reports
            // the table as missing.
            Boolean resultado = false;
            try
            {
                this.abrirConexion(false, false);
                
                // Matches both the prefixed table name and the configured schema, so a table with
                // the same name in another schema does not count.
                if (this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix+ "tpv_connections' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'", true).Rows.Count > 0)
                {
                    resultado = true;
                    return resultado;
                }
                else return resultado;
            }
            catch (Exception e)
            {
                // Errors are shown to the user and swallowed, and the caller only sees false.
                MessageBox.Show(e.Message);
                return resultado;
            }
            finally
            {
                // Runs on every path, including the early returns inside try.
                this.cerrarConexion();
            }
        }
        #endregion

        #region select
        //-------------------------------------------------------------
        /// <summary>
        /// Obtiene todos las conexiones
        /// </summary>
        /// <returns> dataTable con el listado</returns>
        //-------------------------------------------------------------

        public DataTable select()
        {

            try
            {
                this.abrirConexion(false, false);

                // Returns only rows with total_id_connection = 0, so partial sessions already
                // attached to a total are left out. Returns null if the query fails.
                DataTable table = this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_connections where total_id_connection = 0;", true);
                return table;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        #endregion

        #region select(id)

        /// <summary>
        /// Devuelve los datos de una conexión
        /// </summary>
        /// <param name="strId">id equipo</param>
        /// <param name="strTpv">id de tpv</param>
        /// <returns> datos de la conexión</returns>
        public DataTable select(string strId, string strTpv)
        {
            // For a global till (global "1"), all devices share one session row stored under
            // device 0. Example: till 3 is global and strId is "5", so the query filters on
            // id_equipo_tpv = '0'.
            obTpvDTO = obTpvDAO.getTPV(strTpv);
            // A null global also falls to strId here, because null never equals "1".
            String equipo = obTpvDTO.@global == "1" ? "0" : strId;
            try
            {
                this.abrirConexion(false, false);

                // Returns at most one open (cerrado 0), unattached session for this device and
                // till. An empty table means none is open.
                DataTable table = this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_connections WHERE id_equipo_tpv = '" + equipo + "' AND id_tpv = '" + strTpv + "' AND `cerrado`= 0 AND total_id_connection = 0 LIMIT 1 ;", true);
                return table;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }

        }

        /// <summary>
        /// Its parameters come in the opposite order from select(strId, strTpv): till first, then
        /// device.
        /// </summary>
        public DataTable selectLast(String strTpv, String strId)
        {
            obTpvDTO = obTpvDAO.getTPV(strTpv);
            // Normalises a missing flag to "0" before the same global check as select(id). The DTO
            // is changed in place.
            if (obTpvDTO.@global == null) obTpvDTO.@global = "0";
            String equipo = obTpvDTO.@global == "1" ? "0" : strId;
            try
            {
                this.abrirConexion(false, false);

                // Picks the newest closed, unattached session that is not marked abriendo, by
                // highest id. It needs the abriendo column that AlterTable adds, or the query
                // fails and null is returned.
                DataTable table = this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_connections WHERE id_equipo_tpv = '" + equipo + "' AND id_tpv = '" + strTpv + "' AND `cerrado`= 1  AND `total_id_connection` = 0 and `abriendo`=0 ORDER BY id_tpv_connection DESC LIMIT 1 ;", true);
                return table;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        #endregion
        #region TotalesSesion

        /// <summary>
        /// Devuelve los datos de una conexión
        /// </summary>
        /// <param name="strConexion">id conexion</param>
        /// <returns> los datos de la conexión</returns>
        public DataTable TotalesSesion(String strConexion)
        {
            try
            {
                // Partials are looked up through View.Tools before this object opens its own
                // connection. A separate DAO instance is used for that.
                ps_tpv_connectionsDAO CONSULTA = new ps_tpv_connectionsDAO();
                String parciales = CONSULTA.GetParciales(strConexion);
                // Appends the partial ids to the IN list only when GetParciales found any.
                // Example: "12" with partials found gives "12," plus those ids, so the total
                // covers the global session and its partials.
                strConexion += (parciales != null) ? "," + parciales : "";

                this.abrirConexion(false, false);

                // The inner query keeps one row per id_order_payment, so each payment is counted
                // once. The outer query sums amounts per payment method. Orders with current_state
                // 6 are left out, and the left join keeps payment methods that have no
                // in_payment_method row.
                DataTable table = this.ejecutarConsulta("Select payment_method, sum(amount) as amount, is_paid, is_cash from(select  D.`id_payment_method`,`payment_method`, amount,D.is_paid, D.is_cash from " + Properties.Settings.Default.strBDPrefix + "order_payment as a inner join " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders as B inner join " + Properties.Settings.Default.strBDPrefix + "orders as C ON a.`order_reference` = C.reference AND C.id_order = B.id_order AND C.current_state!=6 left join " + Properties.Settings.Default.strBDPrefix + "in_payment_method as D on a.`payment_method` = D.`name` where id_tpv_connection in (" + strConexion + ") group by id_order_payment) as tabla group by payment_method order by id_payment_method", true);
                return table;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        //-----------------
        public String TotalesSesion_consulta(String strConexion,bool total)
        {
            // GetParciales runs even when total is false, but its result is used only when total
            // is true.
            ps_tpv_connectionsDAO CONSULTA = new ps_tpv_connectionsDAO();
            String parciales = CONSULTA.GetParciales(strConexion);
            if(total) strConexion += (parciales != null) ? "," + parciales : "";

            // Returns the same query as TotalesSesion with payment_method aliased as name, for the
            // caller to run.
            return "Select payment_method as name, sum(amount) as amount, is_paid, is_cash from(select  D.`id_payment_method`,`payment_method`, amount,D.is_paid, D.is_cash from " + Properties.Settings.Default.strBDPrefix + "order_payment as a inner join " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders as B inner join " + Properties.Settings.Default.strBDPrefix + "orders as C ON a.`order_reference` = C.reference AND C.id_order = B.id_order AND C.current_state!=6 left join " + Properties.Settings.Default.strBDPrefix + "in_payment_method as D on a.`payment_method` = D.`name` where id_tpv_connection in (" + strConexion + ") group by id_order_payment) as tabla group by payment_method order by id_payment_method";
        }
//-----------------
        public DataTable cantidadVentas(String strConexion)
        {
            try
            {
                this.abrirConexion(false, false);

                // strConexion goes straight into the IN list, so it can be one id or a list such
                // as the one GetGlobalMasParciales returns. It returns a one-cell table with the
                // order count.
                DataTable table = this.ejecutarConsulta("select Count(id_order) from " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders where `id_tpv_connection` in (" + strConexion + ");", true);
                return table;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //consulta para el número de desglose de productos, contando el número de iva distinto
        public DataTable TodosDesgloseProductosPedidos(String strConexion)
        {
            try
            {
                this.abrirConexion(false, false);

                // Filters on one connection with =, so a list of ids does not fit here. The RIGHT
                // JOIN keeps order lines whose product row is missing. IF returns 0 when
                // wholesale_price is null or 0. Rows are sorted by order, then product, then tax
                // rate, newest first.
                DataTable table = this.ejecutarConsulta("Select B.`tax_rate`,B.`total_price_tax_excl`,B.`total_price_tax_incl`,B.`id_order`,B.`product_id`,IF(A.`wholesale_price`,A.`wholesale_price`,0)AS wholesale_price, B.product_quantity, C.`payment` from  " + Properties.Settings.Default.strBDPrefix + "product as A RIGHT JOIN " + Properties.Settings.Default.strBDPrefix + "order_detail as B ON B.product_id = A.id_product inner join " + Properties.Settings.Default.strBDPrefix + "orders C ON (C.`id_order` = B.`id_order`) inner join " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders on B.id_order = " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders.id_order Where " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders.id_tpv_connection = " + strConexion + " ORDER BY B.id_order DESC, B.product_id DESC, B.tax_rate DESC ", true);
                return table;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        //consulta para el número de desglose de productos, contando el número de iva distinto
        public DataTable desgloseProductosPedidos(String strConexion)
        {
            try
            {
                this.abrirConexion(false, false);

                DataTable table = this.ejecutarConsulta("Select B.`tax_rate`,B.`total_price_tax_excl`,B.`total_price_tax_incl`,B.`id_order`,B.`product_id`,IF(A.`wholesale_price`,A.`wholesale_price`,0)AS wholesale_price, B.product_quantity, C.`payment` from  " + Properties.Settings.Default.strBDPrefix + "product as A RIGHT JOIN " + Properties.Settings.Default.strBDPrefix + "order_detail as B ON B.product_id = A.id_product inner join " + Properties.Settings.Default.strBDPrefix + "orders C ON (C.`id_order` = B.`id_order`) inner join " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders on B.id_order = " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders.id_order Where " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders.id_tpv_connection = " + strConexion + " AND C.`payment` <> 'A cuenta' ORDER BY B.id_order DESC, B.product_id DESC, B.tax_rate DESC ", true);
                return table;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        //consulta para cuadrar los desgloses de productos vendidos
        public DataTable cantidadProductos(String strConexion)
        {
            try
            {
                this.abrirConexion(false, false);

                // Returns only the tax rate and the two line totals of every order line in one
                // connection, with no product join, so no line is dropped.
                DataTable table = this.ejecutarConsulta("Select B.`tax_rate`,B.`total_price_tax_excl`,B.`total_price_tax_incl` from " + Properties.Settings.Default.strBDPrefix + "order_detail as B inner join " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders on B.id_order = " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders.id_order Where " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders.id_tpv_connection = " + strConexion + " ", true);
                return table;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }

        }
        //consulta para cuadrar los desgloses de productos vendidos
        public DataTable cantidadProductosVendidos(String strConexion)
        {
            try
            {
                this.abrirConexion(false, false);

                // The comma join with product plus A.id_product = B.product_id drops order lines
                // without a matching product row. The product_id filter keeps lines with
                // product_id 0 only when product_attribute_id is also 0.
                DataTable table = this.ejecutarConsulta("Select B.`tax_rate`,B.`total_price_tax_excl`,B.`total_price_tax_incl`, A.`wholesale_price` from " + Properties.Settings.Default.strBDPrefix + "product as A," + Properties.Settings.Default.strBDPrefix + "order_detail as B inner join " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders on B.id_order = " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders.id_order Where " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders.id_tpv_connection = " + strConexion + " AND (B.product_id != 0 OR ( B.product_id = 0 AND B.product_attribute_id = 0) ) AND A.id_product = B.product_id", true);
                return table;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }

        }

        #endregion
        #region create
        //--------------------------------------------------
        /// <summary>
        /// Crea la tabla
        /// </summary>
        //--------------------------------------------------
        public Boolean create()
        {
            try
            {
                this.abrirConexion(false, false);
                // The CREATE runs inside a transaction. On failure it is rolled back before the
                // message is shown, and false is returned.
                this.iniciarTransaccion();

                this.ejecutarComando(strCrearTabla,true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                this.rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {

                this.cerrarConexion();
            }
        }
        #endregion


        //Chequea si la última version de conexiones ha sido integrada. Así mantenemos compatibilidad.

        public bool IsOldVersion()
        {
            // Starts as true, so a failed or empty lookup reports the schema as outdated.
            bool outdated = true;

            try{
                // Checks only for total_id_connection in the schema of the current connection.
                // abriendo and equipo_apertura are not checked here.
                if(View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT column_name FROM information_schema.columns WHERE table_schema = '"+BD.Accesobd.conexion.Database+ "'and TABLE_NAME = '"+Properties.Settings.Default.strBDPrefix+"tpv_connections' and column_name = 'total_id_connection'")!=null)
                    outdated = false;
            } catch(Exception)
            {}

            // Exceptions are ignored above, so any error leaves the result at true.
            return outdated;
        }



        /// <summary>
        /// Reads the column list once, then adds each missing column. Running it again adds nothing
        /// that is already there. It must run before selectLast, insert or Close are used on a
        /// table made by create, since those use columns added here.
        /// </summary>
        public void AlterTable()
        {

            // The column list is read by name through View.Tools, and every check below tests
            // against this one snapshot.
            List<String> table_columns = View.Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + BD.Accesobd.conexion.Database + "' and TABLE_NAME = '" + Properties.Settings.Default.strBDPrefix + "tpv_connections'");

            if (!table_columns.Contains("total_id_connection")){
                String strAlterar = "ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_connections add column `total_id_connection` INT(32) NOT NULL";
                this.ejecutarComando(strAlterar,true);
            }

            if (!table_columns.Contains("abriendo"))
            {
                String strAlterar = "ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_connections add column `abriendo` INT(1) NOT NULL DEFAULT 0";
                this.ejecutarComando(strAlterar, true);
            }

            if (!table_columns.Contains("equipo_apertura"))
            {
                String strAlterar = "ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_connections add column `equipo_apertura` INT(1) NOT NULL DEFAULT 0";
                this.ejecutarComando(strAlterar,true);
            }
        }






		#region insert

		//-------------------------------------------------------------
		/// <summary>
		/// Cadena de insert para insertar una nueva conexion
		/// </summary>
		/// <param name="obNuevo">objeto ps_tpv_connectionsDTO con sus datos</param>
		/// <returns> cadena</returns>
		//-------------------------------------------------------------

		
		public String insert(ps_tpv_connectionsDTO obNuevo)
        {
            // Builds the SQL text only and runs nothing. Every value is quoted as a string. A null
            // total_id_connection is written as "0", so a new session starts unattached.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "tpv_connections` (`id_tpv`,`id_equipo_tpv`,`tickets`,`cerrado`,`date_add`,`total_id_connection`,`abriendo`,`equipo_apertura`) VALUES('" + obNuevo.Id_tpv + "','" + obNuevo.Id_equipo_tpv + "','" + obNuevo.Tickets + "','" + obNuevo.Cerrado + "','" + obNuevo.Date_add + "','" + ((obNuevo.total_id_connection == null) ? "0" : obNuevo.total_id_connection) + "','"+obNuevo.abriendo+ "','" + obNuevo.equipo_apertura + "');";


		}
		#endregion

		#region update

		/// <summary>
		/// Cadena de actualización para una conexion
		/// </summary>
		/// <param name="obActualizar">objeto ps_tpv_connectionsDTO con sus datos</param>
		/// <returns> cadena</returns>
		//-------------------------------------------------------------

		
		public String update(ps_tpv_connectionsDTO obActualizar)
        {

            // Rewrites the basic fields of the row with that id. total_id_connection, abriendo and
            // equipo_apertura are left as they are.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "tpv_connections` set `id_tpv`='" + obActualizar.Id_tpv + "', `id_equipo_tpv`='" + obActualizar.Id_equipo_tpv + "', `tickets`='" + obActualizar.Tickets + "', `cerrado`='" + obActualizar.Cerrado + "', `date_add`='" + obActualizar.Date_add + "'  where `id_tpv_connection`= '" + obActualizar.Id_tpv_connection + "';";

        }
		#endregion

		#region close
		/// <summary>
		/// Cadena de update para cerrar una sesión
		/// </summary>
		/// <param name="obActualizar">objeto ps_tpv_connectionsDTO con sus datos</param>
		/// <returns> cadena</returns>
		//-------------------------------------------------------------


		public String Close(ps_tpv_connectionsDTO obActualizar)
        {
            // Changes the DTO itself, so after this call the caller's object holds "0" instead of
            // null.
            if (obActualizar.total_id_connection == null) obActualizar.total_id_connection = "0";
            // Sets only cerrado and total_id_connection, which is how a session is closed and,
            // when needed, attached to a total in one statement.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "tpv_connections` set `cerrado`='" + obActualizar.Cerrado + "',`total_id_connection`='" + obActualizar.total_id_connection + "'  where `id_tpv_connection`= '" + obActualizar.Id_tpv_connection + "';";

        }

        // Obtener las conexiones parciales de la global
        public String GetParciales(String idConnection)
        {
            // Finds every session whose total_id_connection is among the given ids. idConnection
            // goes into an IN list, so it can be one id or several.
            List<String> lista = View.Tools.ejecutaConsultaGenericoLista("Select id_tpv_connection from " + Properties.Settings.Default.strBDPrefix + "tpv_connections where total_id_connection in (" + idConnection + ")");
            String idParciales = null;

            // Returns null, not an empty string, when there are no partials, and callers test for
            // that.
            if (lista.Count > 0) idParciales = View.Tools.listaCadenasToString(lista);

            return idParciales;
        }

        //Devuelve el cierre total de la connection a la que pertence la conexion enviada por parametro
        public String GetGlobalConnection(String idConnection)
        {
            // Returns the total this session is attached to, or 0 when it is not attached, as
            // stored in the row.
            return View.Tools.ejecutaConsultaGenericoCampo<String>("Select total_id_connection from " + Properties.Settings.Default.strBDPrefix + "tpv_connections where id_tpv_connection = " + idConnection);
        }

        //Devuelve un DTO a partir de la connection enviada por parametro
        public ps_tpv_connectionsDTO GetConnection(String idConnection)
        {
            // Maps the single row with this id to a DTO through View.Tools.
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_tpv_connectionsDTO>("Select * from " + Properties.Settings.Default.strBDPrefix + "tpv_connections where id_tpv_connection=" + idConnection);
        }

        /// <summary>
        /// Moves every partial attached to old_id_total over to new_id_total in one statement, for
        /// example when the partials of one total move to another.
        /// </summary>
        public void UpdateParciales(String old_id_total, String new_id_total ) {
            View.Tools.EjecutaConsulta("Update " + Properties.Settings.Default.strBDPrefix + "tpv_connections set  total_id_connection = " + new_id_total + " where total_id_connection = " + old_id_total);
        }

        //Devuelve un string contando las conexiones de una connection con la relacion con la global
        public String GetGlobalMasParciales(String idGlobal,bool total){

            // Starts empty and is checked with IsNullOrEmpty, so both the null from GetParciales
            // and an empty string add nothing.
            String parciales = "";
                  
                   String conn_id = idGlobal;

            // When total is false the id is returned unchanged and no query runs. Example: "12"
            // with total true and partials found gives "12," plus the partial ids.
            if (total)
            {
                 parciales = GetParciales(conn_id);
                conn_id += (String.IsNullOrEmpty(parciales)) ? "" : "," + parciales;
            }
            return conn_id;
        }

        // True si está cerrada | False si aún no se ha cerrado
        public Boolean CheckConexionAbierta(String id_conection){
            // Compares the stored text with "1" and depends on GetConnection returning a row for
            // this id.
            return GetConnection(id_conection).Cerrado =="1";
        }

        #endregion

        public DataTable Consultakokym(string id_tpv_conexiones)
        {

            try
            {
                this.abrirConexion(false, false);

                // Sums the order line totals at tax_rate 7.7 for every order in the given
                // sessions. The one-row discounts subquery sums order_cart_rule values for the
                // same orders at any tax rate, and its columns are repeated onto the summed row.
                DataTable table = this.ejecutarConsulta("select sum(total_price_tax_excl) as total_tax_excl ,sum(total_price_tax_incl) as total_tax_incl,disc_tax_excl,disc_tax_incl from " + Properties.Settings.Default.strBDPrefix + "order_detail inner join (select sum(value_tax_excl) as disc_tax_excl, sum(value) as disc_tax_incl from " + Properties.Settings.Default.strBDPrefix + "order_cart_rule where id_order in (Select id_order from " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders where id_tpv_connection in (" + id_tpv_conexiones + ")) )as discounts where id_order in (Select id_order from " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders where id_tpv_connection in (" + id_tpv_conexiones + ")) and tax_rate=7.7", true);
                return table;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                // Closes the connection opened above on success and on failure alike.
                this.cerrarConexion();
            }
        }

    }
}
