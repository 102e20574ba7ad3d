/*
 * Reads and writes supply_order rows in the prefixed table. Every method opens the connection
 * first and closes it in a finally block, so no connection stays open after a call. The select
 * overloads return a DataTable, or null after showing the error. insert and update run their
 * statement at once inside a transaction and return true on commit. On failure they roll back,
 * show the message and return false. Neither write method returns the new or changed row.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;


namespace ValvaVan.Model.DAO
{
    class ps_supply_orderDAO : Accesobd
    {
        /// <summary>
        /// Only the text fields Supplier_name and Reference pass through this. The ids, dates and
        /// totals are concatenated with their default string form.
        /// </summary>
        private static String escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supply_order;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // Callers must treat null as a failed read, because the message box is the only
                // other trace of the exception.
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        
        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                // Matches on id_supply_order, so at most the rows with that order id come back.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "supply_order WHERE id_supply_order = '" + escapar(strId) + "' ;");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// The order of calls is abrirConexion, iniciarTransaccion, ejecutarComando, then
        /// aceptarTransaccion. The connection has to be open before the transaction starts, and the
        /// commit comes only after the command has run.
        /// </summary>
        public Boolean insert(ps_supply_orderDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // The column list leaves out id_supply_order, so the new row's key is left to the
                // database. The 18 values follow the column names in the same order.
                ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "supply_order` (`id_supplier`,`supplier_name`,`id_lang`,`id_warehouse`,`id_supply_order_state`,`id_currency`,`id_ref_currency`,`reference`,`date_add`,`date_upd`,`date_delivery_expected`,`total_te`,`total_with_discount_te`,`total_tax`,`total_ti`,`discount_rate`,`discount_value_te`,`is_template`) VALUES('" + obNuevo.Id_supplier + "','" + escapar(obNuevo.Supplier_name) + "','" + obNuevo.Id_lang + "','" + obNuevo.Id_warehouse + "','" + obNuevo.Id_supply_order_state + "','" + obNuevo.Id_currency + "','" + obNuevo.Id_ref_currency + "','" + escapar(obNuevo.Reference) + "','" + obNuevo.Date_add + "','" + obNuevo.Date_upd + "','" + obNuevo.Date_delivery_expected + "','" + obNuevo.Total_te + "','" + obNuevo.Total_with_discount_te + "','" + obNuevo.Total_tax + "','" + obNuevo.Total_ti + "','" + obNuevo.Discount_rate + "','" + obNuevo.Discount_value_te + "','" + obNuevo.Is_template + "');");
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                // Any exception from opening, running or committing ends here. The transaction is
                // rolled back before the message box, so the table is left unchanged and false is
                // returned.
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                // Runs after both return true and return false, so the connection is closed on
                // every path.
                cerrarConexion();
            }
        }

        public Boolean update(ps_supply_orderDTO obActualizar) 

        {
            try
            {
                abrirConexion();
                iniciarTransaccion();
                // Rewrites all 18 data columns from the DTO and matches the row by
                // Id_supply_order. Any field left unset in the DTO is written with its default
                // string form.
                ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "supply_order` set `id_supplier`='" + obActualizar.Id_supplier + "', `supplier_name`='" + escapar(obActualizar.Supplier_name) + "', `id_lang`='" + obActualizar.Id_lang + "', `id_warehouse`='" + obActualizar.Id_warehouse + "', `id_supply_order_state`='" + obActualizar.Id_supply_order_state + "', `id_currency`='" + obActualizar.Id_currency + "', `id_ref_currency`='" + obActualizar.Id_ref_currency + "', `reference`='" + escapar(obActualizar.Reference) + "', `date_add`='" + obActualizar.Date_add + "', `date_upd`='" + obActualizar.Date_upd + "', `date_delivery_expected`='" + obActualizar.Date_delivery_expected + "', `total_te`='" + obActualizar.Total_te + "', `total_with_discount_te`='" + obActualizar.Total_with_discount_te + "', `total_tax`='" + obActualizar.Total_tax + "', `total_ti`='" + obActualizar.Total_ti + "', `discount_rate`='" + obActualizar.Discount_rate + "', `discount_value_te`='" + obActualizar.Discount_value_te + "', `is_template`='" + obActualizar.Is_template + "'  where `id_supply_order`= '" + obActualizar.Id_supply_order + "';");
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

    }
}
