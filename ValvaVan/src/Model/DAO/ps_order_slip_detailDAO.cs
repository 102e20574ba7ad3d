/*
 * Reads and writes rows of the prefixed order_slip_detail table, each linking a slip id to an
 * order line with a quantity and six price and amount figures. The selects, insert and update each
 * open the connection, run SQL built by concatenation with every value passed through escapar
 * inside single quotes, and close the connection in finally. The two writes also run in a
 * transaction that is committed on success and rolled back on any exception, and every failure is
 * shown in a message box and returned as null or false. get_order_slip_detailDTO builds the DTO
 * that insert then stores.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_order_slip_detailDAO : Accesobd
    {
        /// <summary>
        /// Prefix read once when the DAO is created; insert and update use it, while the selects
        /// read the setting anew on each call.
        /// </summary>
        private string ps_ = Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// Turns any value into text and escapes it for use inside a quoted MySQL literal, so
        /// callers still add the surrounding quotes themselves, as every call in this class does.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        //select all
        public DataTable select()
        {

            try
            {
                 
                abrirConexion();
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "order_slip_detail;");

            }
            catch (Exception exception)
            {
                // A failure is reported to the user and becomes null, so callers must check for
                // null rather than catch an exception.
                MessageBox.Show(exception.Message);
                return null;
            }

            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Filters on id_order_slip only, so this returns every detail line of one slip, not a
        /// single row.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                 
                abrirConexion();
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "order_slip_detail WHERE id_order_slip = '" + escapar(strId) + "' ;");

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return null;
            }

            finally
            {
                cerrarConexion();
            }
        }

        //Create 

        string table_name = "order_slip_detail";
        /// <summary>
        /// Writes one row in a transaction; true means only that no exception was raised, because
        /// the result of ejecutarComando is not inspected.
        /// </summary>
        public bool insert(ps_order_slip_detailDTO obNuevo)
        {
            try
            {
                 
                abrirConexion();
                iniciarTransaccion();
                // Price and amount strings have commas replaced by dots, so a figure written with
                // a decimal comma such as "12,50" is stored as "12.50", the form MySQL reads as a
                // number; ids and quantity go in as they are.
                string sentence = "INSERT INTO `"+ps_+table_name+"` ("+
                    "`id_order_slip`, `id_order_detail`, `product_quantity`, `unit_price_tax_excl`, `unit_price_tax_incl`, `total_price_tax_excl`, `total_price_tax_incl`, `amount_tax_excl`, `amount_tax_incl`"+
                    ") VALUES ('" + 
                    escapar(obNuevo.Id_order_slip) + "', '" +
                    escapar(obNuevo.Id_order_detail) + "', '" +
                    escapar(obNuevo.Product_quantity) + "', '" +
                    escapar(obNuevo.Unit_price_tax_excl.Replace(",", ".")) + "', '" +
                    escapar(obNuevo.Unit_price_tax_incl.Replace(",", ".")) + "', '" +
                    escapar(obNuevo.Total_price_tax_excl.Replace(",", ".")) + "', '" +
                    escapar(obNuevo.Total_price_tax_incl.Replace(",", ".")) + "', '" +
                    escapar(obNuevo.Amount_tax_excl.Replace(",", ".")) + "', '" +
                    escapar(obNuevo.Amount_tax_incl.Replace(",", ".")) + "');";
                //insertar
                ejecutarComando(sentence);
                //decir que se grabe...
                aceptarTransaccion();
                return true;
               


            }
            catch (Exception exception)
            {
                rechazarTransaccion();
                MessageBox.Show(exception.Message);
                return false;
            }
            finally
            {

                cerrarConexion();
            }
        }


        /// <summary>
        /// Finds the row by the pair id_order_slip and id_order_detail and writes those same two
        /// values back, so only the other seven columns change; nothing here checks how many rows
        /// were affected.
        /// </summary>
        public bool update(ps_order_slip_detailDTO obActualizar)
        {

            try
            {
                 
                abrirConexion();
                iniciarTransaccion();
                string sentence = "UPDATE `"+ps_+table_name+"` SET "+
                    "`id_order_slip` = '" + escapar(obActualizar.Id_order_slip) + "', " +
                    "`id_order_detail` = '" + escapar(obActualizar.Id_order_detail) + "', " +
                    "`product_quantity`= '" + escapar(obActualizar.Product_quantity) + "', " +
                    "`unit_price_tax_excl`= '" + escapar(obActualizar.Unit_price_tax_excl) + "', " +
                    "`unit_price_tax_incl`= '" + escapar(obActualizar.Unit_price_tax_incl) + "', " +
                    "`total_price_tax_excl`= '" + escapar(obActualizar.Total_price_tax_excl) + "', " +
                    "`total_price_tax_incl`= '" + escapar(obActualizar.Total_price_tax_incl) + "', " +
                    "`amount_tax_excl`= '" + escapar(obActualizar.Amount_tax_excl) + "', " +
                    "`amount_tax_incl`= '" + escapar(obActualizar.Amount_tax_incl) + "'" +
                    " WHERE `id_order_slip` = '" + escapar(obActualizar.Id_order_slip) + "'" +
                    " AND `id_order_detail` = '" + escapar(obActualizar.Id_order_detail) + "';";
                //sentencia
                ejecutarComando(sentence);
                //aceptar cambios
                aceptarTransaccion();
                return true;
                 


            }
            catch (Exception exception)
            {
                rechazarTransaccion();
                MessageBox.Show(exception.Message);
                return false;
            }
            finally
            {

                cerrarConexion();
            }
        }

        /// <summary>
        /// Takes the returned quantity from devolucion and the prices of the original order line
        /// from producto; Id_order_slip is left unset, so the caller must fill it before insert.
        /// </summary>
        public ps_order_slip_detailDTO get_order_slip_detailDTO(ps_order_detailDTONew producto, ps_idx_devolucionesDTO devolucion)
        {
            
            ps_order_slip_detailDTO detail = new ps_order_slip_detailDTO(){
                Id_order_detail = devolucion.id_order_detail.ToString(),
                Product_quantity = devolucion.quantity.ToString(),
                Unit_price_tax_incl = producto.unit_price_tax_incl.ToString(),
                Unit_price_tax_excl = producto.unit_price_tax_excl.ToString(),
                Total_price_tax_incl = producto.total_price_tax_incl.ToString(),
                Total_price_tax_excl = producto.total_price_tax_excl.ToString()
            };
            // The amounts copy the line totals as they are, without scaling by the returned
            // quantity: with a line total of 30.00 for 3 units and a return of 1, Amount_tax_incl
            // is still 30.00.
            detail.Amount_tax_incl = detail.Total_price_tax_incl;
            detail.Amount_tax_excl = detail.Total_price_tax_excl;

            return detail;
        }
    }
}
