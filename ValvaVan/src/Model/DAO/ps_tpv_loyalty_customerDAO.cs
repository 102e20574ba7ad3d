/*
 * Reads and changes customer loyalty points in two places. One is the prefixed
 * tpv_loyalty_customer table, which keeps one running total per customer. The others are the
 * prefixed loyalty and loyalty_history tables, used for the compatible mode. Methods returning
 * strings only build SQL for the caller. ActualizapuntosModulo, nuevosPuntosCompatibility,
 * actualizarPuntosCompatibility and RestarPuntosModulo run their statements themselves between
 * iniciarTransaccion and aceptarTransaccion. Each change they make to a loyalty row is followed by
 * a loyalty_history row with the same id_loyalty and state. Points are printed with a dot by
 * replacing the culture's comma, so 12,5 is written as 12.5.
 */
using System.Data;
using System;
using ValvaVan.Model.BD;
using BarcodeLib;
using System.Drawing.Imaging;
using ValvaVan.Model.Object;
using System.Security.Cryptography;
using ValvaVan.View;
using ValvaVan.Properties;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_tpv_loyalty_customerDAO : Accesobd
    {
        /// <summary>
        /// ean13 is a unique key, so two customers cannot share a code, while NULL codes are
        /// allowed for any number of customers. points starts at zero.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "tpv_loyalty_customer` (`id_customer` int(10) unsigned NOT NULL DEFAULT '0',`ean13` varchar(255) DEFAULT NULL,`points` decimal(30,6) NOT NULL DEFAULT '0.000000',PRIMARY KEY(id_customer),UNIQUE KEY ean13(ean13)) ENGINE=InnoDB DEFAULT CHARSET = utf8;";


        public bool create()
        {
            try
            {
                abrirConexion(false, false);
                ejecutarComando(strCrearTabla, true);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool exist()
        {
            bool var = false;
            try
            {
                abrirConexion(false, false);
                DataTable tmp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "tpv_loyalty_customer' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
                if (tmp.Rows.Count > 0) { var = true; return var; }
                else return var;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return var;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public string select(string strId, bool compatible = false)
        {
            // In compatible mode the balance is the sum of the customer's loyalty rows in state 2,
            // grouped into one row with the id_customer and points columns. Example: state 2 rows
            // of 3 and 4.5 points give 7.5, and rows in other states are left out.
            if (compatible)
                return "SELECT L.id_customer, SUM(L.points) as points from "+Settings.Default.strBDPrefix+"loyalty as L WHERE L.id_customer = '" + escaparSql(strId) + "' and id_loyalty_state = 2 group by L.id_customer;";
            else
                return "SELECT * from " + Settings.Default.strBDPrefix + "tpv_loyalty_customer WHERE id_customer = '" + escaparSql(strId) + "' ;";

        }

        //Metodo que inserta datos en la tabla de los puntos de loyaltys
        public string insert(ps_tpv_loyalty_CustomerDTO obNuevo)
        {
            //Insertamos directamente los puntos
            return "INSERT INTO " + Settings.Default.strBDPrefix + "tpv_loyalty_customer (id_customer, ean13, points) VALUES('" + escaparSql(obNuevo.id_customer) + "', " + (string.IsNullOrEmpty(obNuevo.ean13) ? "null" : "'" + escaparSql(obNuevo.ean13) + "'") +  ",'" + escaparSql(obNuevo.points.ToString().Replace(",", ".")) + "') ON DUPLICATE KEY UPDATE ean13 = " + (string.IsNullOrEmpty(obNuevo.ean13) ? "null" : "'" + escaparSql(obNuevo.ean13) + "'") +  ", points = '" + escaparSql(obNuevo.points.ToString().Replace(",", ".")) + "';";
        }
       
        /// <summary>
        /// Unlike the overload taking ps_tpv_loyalty_CustomerDTO, which also overwrites points,
        /// this one writes only ean13. A new customer starts at the column default of zero points,
        /// and an existing customer keeps its balance. An empty or null Ean13 becomes NULL.
        /// </summary>
        public string insert(ps_customerDTO obNuevo)
        {
            return "INSERT INTO " + Settings.Default.strBDPrefix + "tpv_loyalty_customer (id_customer, ean13) VALUES('" + escaparSql(obNuevo.Id_customer) + "', " + (string.IsNullOrEmpty(obNuevo.Ean13) ? "null" : "'" + escaparSql(obNuevo.Ean13) + "'") + ") ON DUPLICATE KEY UPDATE ean13 = " + (string.IsNullOrEmpty(obNuevo.Ean13) ? "null" : "'" + escaparSql(obNuevo.Ean13) + "'") + ";";
        }

        //Metodo qhe actualiza los puntos de una tabla en especifico
        public string ActualizarPuntos(string id_customer, decimal points)
        {
            // Adds rather than replaces on an existing row: with 10 stored, passing 2.5 makes
            // 12.5, and a negative amount subtracts. A customer without a row gets one holding
            // exactly the amount. The amount is written unquoted, as a number.
            return "INSERT INTO " + Settings.Default.strBDPrefix + "tpv_loyalty_customer (id_customer, points) VALUES('" + escaparSql(id_customer) + "', " + points.ToString().Replace(",", ".") + ") ON DUPLICATE KEY UPDATE points = points + " + points.ToString().Replace(",", ".");
        }

        //Metodo que actualiza los puntos del modulo 1.5
        public void ActualizapuntosModulo(string id_customer, decimal points)
        {
            //Hacemos primero el loyaltyDao y luego
            //Cambias el id_loyalty_state por 2 para señalar que lo has añadido manualmente.
           string id_loyalty = Tools.ejecutaConsultaGenericoCampo<string>("Select id_loyalty from " + Settings.Default.strBDPrefix + "loyalty where id_customer = '"+ escaparSql(id_customer) + "' and id_order = 0");
            // A null result means the customer has no loyalty row with id_order 0 yet. In that
            // case one is created in state 2, carrying the full amount.
            if (id_loyalty == null)
            {
                iniciarTransaccion();

                // id_order and id_cart_rule are both 0, which makes this row the one the lookup
                // above finds on later calls.
                Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty (id_loyalty_state,id_customer, id_order, id_cart_rule,points,date_add,date_upd) VALUES('2','" + escaparSql(id_customer) + "','0','0','" + points.ToString().Replace(",", ".") + "',NOW(),NOW()) ");

                // The new row's id is taken as the highest id_loyalty in the table, and the
                // history row below references it.
                string ultimo_id_insertado = Tools.ejecutaConsultaGenericoCampo<string>("SELECT MAX(id_loyalty) from " + Settings.Default.strBDPrefix + "loyalty");
                Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_history (id_loyalty,id_loyalty_state,points,date_add) VALUES('" + ultimo_id_insertado + "','2', " + points.ToString().Replace(",", ".") + ",NOW())"); ;

                aceptarTransaccion();
            }
            else
            {
                iniciarTransaccion();

                // An existing row in any state other than 2 has its points replaced by the amount,
                // while a row already in state 2 has the amount added. Example: a state 4 row
                // holding 0 ends at 5 after adding 5, and a state 2 row holding 3 ends at 8. The
                // row's state itself is not changed here.
                if (Tools.ejecutaConsultaGenericoCampo<string>("Select id_loyalty_state from " + Settings.Default.strBDPrefix + "loyalty where id_loyalty = "+ id_loyalty) != "2")
                    Accesobd.ejecutaConsultaVoid("UPDATE " + Settings.Default.strBDPrefix + "loyalty SET points = " + points.ToString().Replace(",", ".") + " WHERE id_loyalty= " + id_loyalty + "");
                else
                    Accesobd.ejecutaConsultaVoid("UPDATE " + Settings.Default.strBDPrefix + "loyalty SET points = points + " + points.ToString().Replace(",", ".") + " WHERE id_loyalty= " + id_loyalty + "");

                // In both branches the history row records the amount of this call, not the
                // resulting balance, with state 2.
                Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_history (id_loyalty,id_loyalty_state,points,date_add) VALUES('" + id_loyalty + "','2', " + points.ToString().Replace(",", ".") + ",NOW())"); ;

                aceptarTransaccion();
            }
        }

        public void nuevosPuntosCompatibility(string id_customer, decimal points, ps_order_detailDTONew pedido)
        {
            iniciarTransaccion();
            // A null or empty cart rule on the order is stored as 0.
            string insert_cart_rule = (pedido.id_cart_rule == null || pedido.id_cart_rule == "") ? "0" : pedido.id_cart_rule;
            // Unlike ActualizapuntosModulo, each call adds a new loyalty row tied to the order's
            // id_order instead of updating an existing one.
            string sqlInsertLoyalty = "INSERT INTO "+Settings.Default.strBDPrefix+"loyalty (id_loyalty_state,id_customer, id_order, id_cart_rule,points,date_add,date_upd) VALUES('2','"+escaparSql(id_customer)+"','"+escaparSql(pedido.id_order)+"','"+ escaparSql(insert_cart_rule) + "','" + points.ToString().Replace(",", ".") + "',NOW(),NOW()) ";
            ejecutarComando(sqlInsertLoyalty, true);
            string ultimo_id_insertado = Tools.ejecutaConsultaGenericoCampo<string>("SELECT MAX(id_loyalty) from " + Settings.Default.strBDPrefix + "loyalty");
           string sqlInsertLoyaltyHistory = "INSERT INTO "+Settings.Default.strBDPrefix+ "loyalty_history (id_loyalty,id_loyalty_state,points,date_add) VALUES('"+ ultimo_id_insertado + "','2', "+ points.ToString().Replace(",", ".") + ",NOW())";
            ejecutarComando(sqlInsertLoyaltyHistory, true);
            aceptarTransaccion();
        }

        public void actualizarPuntosCompatibility(string id_customer, decimal points, ps_ordersDTO pedido)
        {
            // The row uses id_order 0 and id_cart_rule 0. If the insert meets a duplicate key, the
            // amount is added to that row's points instead.
            string sqlInsert = "INSERT INTO "+Settings.Default.strBDPrefix+"loyalty (id_loyalty_state,id_customer, id_order, id_cart_rule,points,date_add,date_upd) VALUES('2','"+escaparSql(id_customer)+"','0','0','"+points.ToString().Replace(",", ".")+"',NOW(),NOW()) ON DUPLICATE KEY UPDATE points = points + "+points.ToString().Replace(",", ".");
            iniciarTransaccion();
            ejecutarComando(sqlInsert, true);
            string ultimo_id_insertado = Tools.ejecutaConsultaGenericoCampo<string>("SELECT MAX(id_loyalty) from " + Settings.Default.strBDPrefix + "loyalty");
            // As in the other methods, the history row takes its id from MAX(id_loyalty) read
            // after the statement and records the amount added.
            string sqlLoyaltyhistory = "INSERT INTO "+Settings.Default.strBDPrefix+ "loyalty_history (id_loyalty,id_loyalty_state,points,date_add) VALUES('"+ultimo_id_insertado+"','2', "+points.ToString().Replace(",", ".")+",NOW())";
            ejecutarComando(sqlLoyaltyhistory, true);
            aceptarTransaccion();
        }

        //Metodo que actualiza los puntos del cliente desde la vista clientes
        public string ModificarPuntos(ps_customerDTO obNuevo)
        {
            // A null Points is set to "0" on the passed DTO itself, so the caller's object changes
            // along with the statement.
            if(obNuevo.Points == null)            
                obNuevo.Points = "0";
            
            // Replaces the stored balance outright. Because this is a plain UPDATE, a customer
            // with no row in tpv_loyalty_customer is left unchanged.
            return "UPDATE " + Settings.Default.strBDPrefix + "tpv_loyalty_customer set points = '" + escaparSql(obNuevo.Points.ToString().Replace(",",".")) + "' where id_customer = '"+escaparSql(obNuevo.Id_customer)+"'";
        }

        //Metodo que actualiza los puntos del modulo 1.5 (Da igual los 1.5 que los 1.6 , ya que tiene que ser compatible ).
        public void RestarPuntosModulo(string id_customer, decimal puntos)
        {

            //Sacamos todos los puntos de ese cliente
            List<ps_loyaltyDTO> puntos_cliente = new List<ps_loyaltyDTO>();
            // Only rows with id_cart_rule 0 are taken, largest balance first, so the biggest rows
            // are used up before smaller ones.
            puntos_cliente = Tools.ejecutaConsultaGenericoTabla<ps_loyaltyDTO>("SELECT * FROM " + Settings.Default.strBDPrefix + "loyalty where id_customer = '" + escaparSql(id_customer) + "' and id_cart_rule=0 order by points DESC");
            // puntos_key holds the amount still to be removed and shrinks as rows are used up.
            decimal puntos_key = puntos;
            foreach (ps_loyaltyDTO punto in puntos_cliente)
            {
                // A row that fits within the remaining amount is emptied and set to state 4, and
                // its history entry shows 0 points. Example: removing 12 from rows of 10 and 4
                // empties the 10 row and leaves 2 to take. Rows already at 0 also land in this
                // branch and get another state 4 history entry.
                if (decimal.Parse(punto.Points) <= puntos_key)
                {
                    //Hacemos primero el loyaltyDao y luego
                    //Cambias el id_loyalty_state por 4.
                   
                    iniciarTransaccion();
                    puntos_key = puntos_key - decimal.Parse(punto.Points);

                    Accesobd.ejecutaConsultaVoid("UPDATE " + Settings.Default.strBDPrefix + "loyalty SET points = 0, id_loyalty_state = 4 WHERE id_loyalty= " + punto.Id_loyalty ??"");
                    Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_history (id_loyalty,id_loyalty_state,points,date_add) VALUES('" + punto.Id_loyalty + "','4', 0 ,NOW())");
                    aceptarTransaccion();
                }
                else
                {
                    //Quitamos los puntos de loyalty
                    iniciarTransaccion();
                    // A row larger than what remains keeps the difference and is set to state 2,
                    // and the history row records the new balance. Continuing the example, the 4
                    // row drops to 2 and nothing remains.
                    Accesobd.ejecutaConsultaVoid("UPDATE " + Settings.Default.strBDPrefix + "loyalty SET points = " + (decimal.Parse(punto.Points) - puntos_key).ToString().Replace(",", ".") + " , id_loyalty_state = 2 WHERE id_loyalty= " + punto.Id_loyalty ??"");
                    Accesobd.ejecutaConsultaVoid("INSERT INTO " + Settings.Default.strBDPrefix + "loyalty_history (id_loyalty,id_loyalty_state,points,date_add) VALUES('" + punto.Id_loyalty + "','2', "+(decimal.Parse(punto.Points) - puntos_key).ToString().Replace(",", ".")+" ,NOW())"); 
                    puntos_key = 0;
                   
                    aceptarTransaccion();


                }


                // Stops as soon as the full amount is taken. If the rows run out first, all of
                // them are emptied and the rest of the amount is not removed anywhere.
                if (puntos_key == 0)
                    return;
            }

        }

        private static string escaparSql(object valor)
        {
            // Used for ids and codes placed between single quotes. The amounts in this class are
            // concatenated as numbers without it.
            return Convert.ToString(valor).Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
