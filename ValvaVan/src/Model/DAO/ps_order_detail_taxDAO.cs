/*
 * Reads and writes the tax rows attached to order lines, going through the connection and query
 * helpers inherited from BD.Accesobd. The read methods share one pattern: open a connection, run
 * one query, show any exception in a message box and return null, then always close in finally.
 * insert and update only build SQL text for the caller to run later. insertDirectly runs its
 * statement at once. Every table name is the strBDPrefix setting followed by the base name; a
 * prefix of ps_ gives ps_order_detail_tax.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using ValvaVan.Model.Object;

using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Each method wraps the base class calls abrirConexion, ejecutarConsulta, ejecutarComando and
    /// cerrarConexion, so the connection state lives in BD.Accesobd and not in this class.
    /// </summary>
    class ps_order_detail_taxDAO:BD.Accesobd
    {
        /// <summary>
        /// Obtiene todos los impuestos de las líneas de pedido
        /// </summary>
        /// <returns>Tabla del resultado</returns>
        public DataTable select() {

            
            // A failed query never reaches the caller as an exception: the message is shown and
            // null returned, so callers must test for null; finally still closes the connection
            // after a successful return.
            try {
                abrirConexion(false, false);
              
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_detail_tax;", true);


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

        /// <summary>
        /// The filter is on id_order_detail, the order line, so this returns every tax row of that
        /// line rather than a single row.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_detail_tax WHERE id_order_detail = '" + strId + "' ;", true);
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
        /// Same query as select(strId), run through the local connection and query methods instead
        /// of the shared ones.
        /// </summary>
        public DataTable selectLocal(string strId)
        {
            try
            {
                abrirConexionLocal();
                return ejecutarConsultaLocal("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_detail_tax WHERE id_order_detail = '" + strId + "' ;");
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
        /// Devuelve una cadena para insertar
        /// </summary>
        /// <param name="obNuevo"></param>
        /// <returns></returns>
        public string insert(ps_order_detail_taxDTO obNuevo)
        {

            // The connection is opened here and the DELETE runs at once, but the INSERT is only
            // returned as text; a caller that never runs the string leaves the line with no tax
            // rows.
            abrirConexion(false,false);
            // An empty or null tax id is stored as "0" rather than left blank.
            if (String.IsNullOrEmpty(obNuevo.Id_tax))
            {
               obNuevo.Id_tax = "0";
            }

             ejecutarComando("DELETE FROM " + Properties.Settings.Default.strBDPrefix + "order_detail_tax WHERE id_order_detail = " + obNuevo.Id_order_detail, true);

                // decimal.Parse reads the amount in the current culture and ToString writes it the
                // same way, so the comma swap forces a dot for SQL; "12,3456789" becomes 12.345679
                // after rounding to six places and is written as "12.345679".
                return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "order_detail_tax` " +
                               "(`id_order_detail`,`id_tax`,`unit_amount`,`total_amount`) VALUES('" + obNuevo.Id_order_detail + "'," +
                               "'" + obNuevo.Id_tax + "'," +
                               "'" + Math.Round(decimal.Parse(obNuevo.Unit_amount), 6).ToString().Replace(",",".") + "'," +
                               "'" + Math.Round(decimal.Parse(obNuevo.Total_amount), 6).ToString().Replace(",", ".") + "');";
        }

        /// <summary>
        /// Unlike insert, this runs the INSERT straight away and deletes nothing first, so existing
        /// rows for the same order line stay in place.
        /// </summary>
        public void insertDirectly(ps_order_detail_taxDTO obNuevo) {

            try
            {

                if (String.IsNullOrEmpty(obNuevo.Id_tax))
                {
                    obNuevo.Id_tax = "0";
                }
                abrirConexion(false, false);

                    ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "order_detail_tax` " +
                                    "(`id_order_detail`,`id_tax`,`unit_amount`,`total_amount`) VALUES('" + obNuevo.Id_order_detail + "'," +
                                    "'" + obNuevo.Id_tax + "'," +
                                    "'" + Math.Round(double.Parse(obNuevo.Unit_amount), 6).ToString().Replace(",", ".") + "'," +
                                    "'" + Math.Round(double.Parse(obNuevo.Total_amount), 6).ToString().Replace(",", ".") + "');",true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cerrarConexion();
            }
          
        }
        /// <summary>
        /// Devuelve una cadena para actualizar
        /// </summary>
        /// <param name="obActualizar"></param>
        /// <returns></returns>
        public string update(ps_order_detail_taxDTO obActualizar)
        {
            
            // No connection is opened; amounts are written exactly as the DTO holds them, without
            // the rounding or comma swap used in insert, and every tax row of that order line is
            // changed.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "order_detail_tax` set `id_tax`='" + obActualizar.Id_tax + "', `unit_amount`='" + obActualizar.Unit_amount + "', `total_amount`='" + obActualizar.Total_amount + "'  where `id_order_detail`= '" + obActualizar.Id_order_detail + "';";
        }

        /// <summary>
        /// Obtiene los impuestos de todas las líneas de un pedido segun su id
        /// </summary>
        /// <param name="strId">Id del pedido a buscar</param>
        /// <returns></returns>
        public List<ps_order_detail_taxDTO> selectProductsByIdOrder(string strId)
        {
            try
            {

                abrirConexion(false, false);

                // Joins tax rows to their order lines and the lines to the order, keeping only the
                // lines of order strId; the id is not quoted, so it is compared as a number.
                return Tools.ejecutaConsultaGenericoTabla<ps_order_detail_taxDTO>("select podt.* from " + Properties.Settings.Default.strBDPrefix + "order_detail_tax as podt "
                   + "inner join " + Properties.Settings.Default.strBDPrefix + "order_detail as pod "
                   + "on(pod.id_order_detail=podt.id_order_detail) "
                   + "inner join " + Properties.Settings.Default.strBDPrefix + "orders as o "
                   + "on(o.id_order= pod.id_order) "
                   + "where o.id_order =" + strId);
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
