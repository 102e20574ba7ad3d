/*
 * Handles payment rows of the prefixed order_payment table. Its read methods query the database,
 * and its insert, update and delete methods only build the matching SQL text. Payments are linked
 * to an order by matching order_payment.order_reference with orders.reference, so every lookup by
 * id_order goes through that join. Each read method opens a connection, queries, and closes it in
 * finally, returning null after showing any error. The write builders touch no connection, and the
 * caller decides when and how to execute the returned statement.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using ValvaVan.Properties;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.View;
using System.Collections.Generic;

namespace ValvaVan.Model.DAO
{

    class ps_order_paymentDAO : Accesobd
    {
        private ps_idx_logDAO idxLogDAO = new ps_idx_logDAO();

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_payment;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                // Null marks a failed query, while an empty table means no payments exist.
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // The filter is on the payment's own key, so at most the single payment with that
                // id_order_payment is returned.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_payment WHERE id_order_payment = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        public DataTable selectIdOrder(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // Each row holds a payment whose order_reference equals the reference of order
                // strId, followed by that order's columns. The order id is compared as a quoted
                // string.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + escapar(strId) + "'   ;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable selectIdOrderLocal(string strId)
        {
            try
            {
                // This is the same join as selectIdOrder, but it is opened with abrirConexionLocal
                // and run with ejecutarConsultaLocal instead of the default helpers.
                abrirConexionLocal();
                return ejecutarConsultaLocal("SELECT * from " + Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + escapar(strId) + "'   ;");
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }



        public DataTable selectResumeIdOrder(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // The result has only five columns: id, date, method, transaction id and amount of
                // each payment of the order.
                return ejecutarConsulta("SELECT A.id_order_payment,A.date_add, A.payment_method, A.transaction_id, A.amount from " + Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + escapar(strId) + "';", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable pagadoPedido(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // SUM over no rows is NULL, and the IF turns NULL or zero into 0. For example,
                // payments of 10.00 and 5.50 give a total of 15.50, and an order with no payments
                // gives 0.
                return ejecutarConsulta("SELECT if(SUM(A.amount),SUM(A.amount),0)  as total from " + Settings.Default.strBDPrefix + "order_payment as A INNER JOIN " + Settings.Default.strBDPrefix + "orders as B ON A.order_reference = B.reference WHERE B.id_order = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }



        public DataTable totalPedido(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // Only the orders table is read here, so the result is the order's tax-included
                // total whatever the payments are. It can be compared with pagadoPedido's total
                // column.
                return ejecutarConsulta("SELECT B.total_paid_tax_incl from " + Settings.Default.strBDPrefix + "orders as B WHERE B.id_order = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }



        public string insert(ps_order_paymentDTO obNuevo)
        {
            // Amount must not be null, because Replace runs before escapar; it converts a decimal
            // comma to a dot, so 12,50 is written as 12.50. The other fields go through escapar
            // directly, so a null among them becomes ''.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "order_payment` (`order_reference`,`id_currency`,`amount`,`payment_method`,`conversion_rate`,`transaction_id`,`card_number`,`card_brand`,`card_expiration`,`card_holder`,`date_add`) VALUES('" + escapar(obNuevo.Order_reference) + "','" + escapar(obNuevo.Id_currency) + "','" + escapar(obNuevo.Amount.Replace(',', '.')) + "','" + escapar(obNuevo.Payment_method) + "','" + escapar(obNuevo.Conversion_rate) + "','" + escapar(obNuevo.Transaction_id) + "','" + escapar(obNuevo.Card_number) + "','" + escapar(obNuevo.Card_brand) + "','" + escapar(obNuevo.Card_expiration) + "','" + escapar(obNuevo.Card_holder) + "','" + escapar(obNuevo.Date_add) + "');";
        }

        public string update(ps_order_paymentDTO obActualizar)
        {
            // Every column except the key is rewritten, and the row is picked by id_order_payment.
            // Amount follows the same non-null and comma-to-dot rule as insert.
            return "Update `" + Settings.Default.strBDPrefix + "order_payment` set `order_reference`='" + escapar(obActualizar.Order_reference) + "', `id_currency`='" + escapar(obActualizar.Id_currency) + "', `amount`='" + escapar(obActualizar.Amount.Replace(',', '.')) + "', `payment_method`='" + escapar(obActualizar.Payment_method) + "', `conversion_rate`='" + escapar(obActualizar.Conversion_rate) + "', `transaction_id`='" + escapar(obActualizar.Transaction_id) + "', `card_number`='" + escapar(obActualizar.Card_number) + "', `card_brand`='" + escapar(obActualizar.Card_brand) + "', `card_expiration`='" + escapar(obActualizar.Card_expiration) + "', `card_holder`='" + escapar(obActualizar.Card_holder) + "', `date_add`='" + escapar(obActualizar.Date_add) + "'  where `id_order_payment`= '" + escapar(obActualizar.Id_order_payment) + "';";

        }

        public string delete(string strid)
        {
            // This only returns the DELETE text; nothing is removed until the caller executes it.
            return "Delete from `" + Settings.Default.strBDPrefix + "order_payment`  where `id_order_payment`= '" + escapar(strid) + "';";
        }

        public List<ps_order_paymentDTO> selectPaymentsById(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // Selecting op.* keeps the orders columns out of the result, which
                // ejecutaConsultaGenericoTabla turns into ps_order_paymentDTO objects. The
                // connection is opened before the call and closed in finally.
                return View.Tools.ejecutaConsultaGenericoTabla<ps_order_paymentDTO>("select op.* from " + Settings.Default.strBDPrefix + "order_payment as op " +
                    " inner join  " + Settings.Default.strBDPrefix + "orders as o on (o.reference=op.order_reference ) "+
                    " where o.id_order = '" + escapar(strId) + "'");
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                // On failure, the caller receives null rather than an empty list.
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        private static string escapar(object valor)
        {
            // Null becomes an empty string. Other values are escaped by MySqlHelper for use inside
            // single-quoted SQL literals.
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

    }
}
