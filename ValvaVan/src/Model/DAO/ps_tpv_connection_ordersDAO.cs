/*
 * Reads, creates and extends the prefixed tpv_connection_orders table, which links connection ids
 * to order ids and later also holds employee, seller, simplified-invoice flag and rectified-order
 * columns. The query methods open the inherited connection, run SQL built by concatenation with
 * values passed through Escape or EscapeList, and close the connection in finally. On failure they
 * show a MessageBox and return null or false. insert and update only build and return SQL text for
 * the caller to run; insert also logs that text through ps_idx_logDAO. resumeSellerByIdConnection
 * uses ps_tpv_connectionsDAO to widen one connection id into a list of partial connections before
 * totalling sales per seller.
 */
using ValvaVan.Model.Object;
using ValvaVan.View;
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.BD;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    class ps_tpv_connection_ordersDAO : Accesobd
    {
        /// <summary>
        /// Used only by resumeSellerByIdConnection, to resolve global and partial connection ids.
        /// </summary>
        private ps_tpv_connectionsDAO obConnectionsDAO = new ps_tpv_connectionsDAO();
        /// <summary>
        /// Used by insert to record each generated INSERT statement together with the employee and
        /// client id.
        /// </summary>
        private ps_idx_logDAO logDAO = new ps_idx_logDAO();
        /// <summary>
        /// Creates only the two base columns; insert names six columns, so AlterTable has to add
        /// the other four before a generated INSERT can run on a newly created table.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders` " +
           "(`id_tpv_connection` INT(11) NOT NULL,`id_order` INT(11) NOT NULL)COLLATE='utf8_general_ci';";
        /// <summary>
        /// Same prefix as the settings value; Simplificada, CorresponderSimplificada and
        /// resumeSellerByIdConnection build their queries with it.
        /// </summary>
        private string ps_ = Properties.Settings.Default.strBDPrefix;

        /*Escapa un valor para usarlo entre comillas en una consulta*/
        private static string Escape(string value)
        {
            // A null value becomes an empty string, so a null id produces '' in the query instead
            // of throwing; the result is meant to sit between single quotes.
            return MySqlHelper.EscapeString(value ?? "");
        }

        /*Escapa una lista de valores separados por comas para usarla en una cláusula IN*/
        private static string EscapeList(string values)
        {
            // Example: "3, 5" splits into "3" and " 5", and each is trimmed, escaped and quoted,
            // giving '3','5'; null or empty input gives a single '' entry.
            string[] parts = (values ?? "").Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = "'" + Escape(parts[i].Trim()) + "'";
            }
            return string.Join(",", parts);
        }

        /*Verificador existencia de tabla*/
        public bool exist()
        {
            bool blResultado = false;
            try
            {
                base.abrirConexion();

                // Any row from information_schema for the prefixed name in the configured schema
                // means the table exists; finally still closes the connection after either early
                // return.
                if (base.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders' and TABLE_SCHEMA='" + Properties.Settings.Default.strBD + "'").Rows.Count > 0)
                {
                    blResultado = true;
                    return blResultado;
                }
                else
                {
                    return blResultado;
                }
            }
            catch (Exception ex)
            {
                // An error is shown to the user and treated the same as a missing table.
                MessageBox.Show(ex.Message);
                return blResultado;
            }
            finally
            {
                base.cerrarConexion();
            }
        }

        //Verificar existencia de columna id_rectificado
        public bool IsOldVersion()
        {
            bool response = false;
            try
            {
                // Checks the schema of the open connection rather than the settings value; a null
                // result means id_rectificado is absent, so true marks the old layout, and any
                // exception is swallowed and yields false.
                var result = View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "'and TABLE_NAME = '" + Properties.Settings.Default.strBDPrefix+ "tpv_connection_orders' and column_name = 'id_rectificado'");
                if (result == null) //La columna no existe
                {
                    response = true;
                }
            }
            catch (Exception ) { }
            return response;
        }

        /*Seleccionar registros*/
        public DataTable select()
        {
            try
            {
                base.abrirConexion();
                // Returns the whole table, or null after a message if the query fails.
                return base.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                base.cerrarConexion();
            }
        }

        /*Crear tabla*/
        public bool create()
        {
            try
            {
                base.abrirConexion();
                // A failure rolls back, shows the error and returns false; the connection is
                // closed either way.
                base.iniciarTransaccion();
                base.ejecutarComando(this.strCrearTabla);

                base.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                base.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                base.cerrarConexion();
            }
        }

        public void AlterTable()
        {
            // Reads the current column names once, then adds each missing column as NOT NULL with
            // a default: 1 for id_employee and id_seller, 0 for simplificada and id_rectificado,
            // so existing rows get those values. When all four columns exist it runs no command,
            // and it has no catch, so errors reach the caller.
            var result = View.Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' and TABLE_NAME = '" + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders'");
            if (!result.Contains("id_employee"))
            {
                ejecutarComando("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders add column `id_employee` int(10) unsigned DEFAULT '1' NOT NULL");
            }

            if (!result.Contains("id_seller"))
            {
                ejecutarComando("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders add column `id_seller` int(10) unsigned DEFAULT '1' NOT NULL");
            }
            if (!result.Contains("simplificada"))
            {
                ejecutarComando("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders add column `simplificada` int(11) unsigned DEFAULT '0' NOT NULL");
            }
            if (!result.Contains("id_rectificado"))
            {
                ejecutarComando("ALTER TABLE " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders add column `id_rectificado` int(11) unsigned DEFAULT '0' NOT NULL");
            }
        }

        public string getOrdersbyConection(string strId)
        {
            // Example: connections "7,8" owning orders 10 and 11 give "10,11"; an empty result
            // list joins to an empty string.
            var list = View.Tools.ejecutaConsultaGenericoListaOnline("SELECT id_order from " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_tpv_connection in (" + EscapeList(strId) + ")");
            return string.Join(",", list);
         }

        /*Seleccionar campo*/
        public DataTable select(string strId)
        {
            try
            {
                base.abrirConexion();
                // strId may be a comma-separated list of connection ids, each quoted by
                // EscapeList.
                return base.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_tpv_connection in (" + EscapeList(strId) + ") ;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                base.cerrarConexion();
            }
        }
        /*Seleccionar campo*/
        public DataTable selectLocal(string strIdOrder)
        {
            try
            {
                // Same lookup by order id, but it runs against the local connection instead of the
                // online one.
                base.abrirConexionLocal();
                return base.ejecutarConsultaLocal("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_order = '" + Escape(strIdOrder) + "' ;");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                base.cerrarConexion();
            }
        }

        //Comprobamos si es factura simplificada la del pedido del parámetro
        public bool Simplificada(string id_order)
        {
            bool response = false;
            string consult = "Select simplificada From " + ps_ + "tpv_connection_orders Where id_order = '" + Escape(id_order) + "';";
            DataTable dt = GetTable(consult);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first matching row counts: "1" gives true, while any other value, no
                // row, or a failed query (GetTable returns null) gives false.
                response = dt.Rows[0]["simplificada"].ToString() == "1" ? true : false;
            }
            return response;
        }
        /*Devuelve los resultados en un DataTable según la consulta*/
        private DataTable GetTable(string consult)
        {
            // Shared by Simplificada: it shows the error and returns null on failure, and always
            // closes the connection.
            try
            {
                abrirConexion();
                return ejecutarConsulta(consult);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /*Seleccionar los pedidoes de datos según varios identificadores identificador*/
        public DataTable selectOld(string strIdTpv)
        {
            try
            {
                base.abrirConexion();
                // strIdTpv "0" leaves out the terminal filter, so the WHERE starts straight at the
                // language condition; "2,3" adds F.id_tpv IN ('2','3') AND. Orders join customer,
                // state name in the configured language, state colour and the connection tables,
                // and come back newest id first, with DISTINCT removing duplicate rows.
                return base.ejecutarConsulta("SELECT DISTINCT A.id_order,A.reference,CONCAT(B.firstname,' ',B.lastname) As cliente, A.total_paid_tax_incl,C.name,D.color,A.date_add FROM `" + Properties.Settings.Default.strBDPrefix + "orders` as A INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "customer` as B ON B.id_customer = A.id_customer " +
                "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "order_state_lang` as C ON C.id_order_state = A.current_state " +
                "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "order_state` as D ON D.id_order_state = C.id_order_state INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders` as E "
                + "ON E.id_order = A.id_order INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "tpv_connections` as F ON F.id_tpv_connection = E.id_tpv_connection WHERE" +
                (strIdTpv == "0" ? "" : " F.id_tpv IN  (" + EscapeList(strIdTpv) + ") AND") + " C.id_lang = '" + Properties.Settings.Default.strIdLang + "' ORDER BY A.id_order DESC");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                base.cerrarConexion();
            }
        }

        /*Insertar una fila*/
        public string insert(ps_tpv_connection_ordersDTO obNuevo)
        {
            // Each of the six values is converted to text, escaped and quoted. The statement is
            // logged under the DTO's employee id and the configured client id, then returned
            // without being run here.
            string query = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders` (`id_tpv_connection`,`id_order`,`id_employee`,`id_seller`,`simplificada`,`id_rectificado`) VALUES('" + Escape(Convert.ToString(obNuevo.Id_tpv_connection)) + "','" + Escape(Convert.ToString(obNuevo.Id_order)) + "','" + Escape(Convert.ToString(obNuevo.id_employee)) + "','" + Escape(Convert.ToString(obNuevo.id_seller)) + "','" + Escape(Convert.ToString(obNuevo.simplificada)) + "','" + Escape(Convert.ToString(obNuevo.id_rectificado)) + "');";
            logDAO.insert(obNuevo.id_employee.ToString(), Properties.Settings.Default.strIdClienteTpv, query, "ps_tpv_connection_ordersDAO insert");

            return query;
        }

        /*Actualizar una fila*/
        public string update(ps_tpv_connection_ordersDTO obActualizar)
        {
            // Only id_order changes, and the match is on id_tpv_connection, so every row of that
            // connection receives the same order id; the SQL is returned, not run.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders` set `id_order`='" + Escape(Convert.ToString(obActualizar.Id_order)) + "'  where `id_tpv_connection`= '" + Escape(Convert.ToString(obActualizar.Id_tpv_connection)) + "';";
        }

        //Método para rellenar registro con id_rectificado en el pedido simplificado modificado
        public void CorresponderSimplificada(string oldSimplifiedIdOrder, string newSimplifiedRectificativa)
        {
            // Stores the old simplified order id in id_rectificado of the row for the new order,
            // and runs it at once through Tools.EjecutaConsulta, unlike insert and update.
            string query = "UPDATE " + ps_ + "tpv_connection_orders set id_rectificado = '" + Escape(oldSimplifiedIdOrder) + "' where id_order = '" + Escape(newSimplifiedRectificativa) + "'";
            View.Tools.EjecutaConsulta(query);
        }

        /*Seleccionar campo*/
        public ps_tpv_connection_ordersDTO GetFull(string strId)
        {
            // Maps the row for one order id, read through the online helper, into a DTO.
            return View.Tools.ejecutaConsultaGenericoObjetoOnline<ps_tpv_connection_ordersDTO>
                ("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_order = '" + Escape(strId) + "' ;");

        }

        /*Seleccionar campo*/
        public ps_tpv_connection_ordersDTO GetFullLocal(string strId)
        {
            // Same mapping as GetFull, but through the non-online helper.
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_tpv_connection_ordersDTO>
                ("SELECT * from " + Properties.Settings.Default.strBDPrefix + "tpv_connection_orders WHERE id_order = '" + Escape(strId) + "' ;");
        }

        public DataTable resumeSellerByIdConnection(string idConnection, bool total = false, bool parcialglobal = false)
        {
            try
            {
                string idCons = idConnection;
                // With neither flag, only the given connection counts. total treats idConnection
                // as a global connection and appends its partials; parcialglobal first looks up
                // the global of the given connection. Example: partial 5 with global 2 whose
                // partials are "5,6" gives idCons "5,5,6", which IN handles. Empty partials add
                // nothing.
                if (total || parcialglobal)
                {
                    string idGlobal = idConnection;
                    if (parcialglobal)
                    {
                        idGlobal = obConnectionsDAO.GetGlobalConnection(idConnection);
                    }
                    string strConnection = obConnectionsDAO.GetParciales(idGlobal);
                    idCons += string.IsNullOrEmpty(strConnection) ? "" : "," + strConnection;
                }
                // Groups by seller and sums total_paid_tax_incl of the linked orders; the first
                // column joins first name and surname with '-'.
                string query = "select Concat(s.nombre,'-',s.apellidos),s.id_seller,sum(total_paid_tax_incl) from " + ps_ + "tpv_connection_orders as co " +
                 " inner join " + ps_ + "orders as o on(o.id_order = co.id_order) " +
                " inner join " + ps_ + "seller as s on(s.id_seller = co.id_seller) " +
                " where co.id_tpv_connection in(" + EscapeList(idCons) + ") group by s.id_seller";
                abrirConexion();
                return ejecutarConsulta(query);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
    }
}
