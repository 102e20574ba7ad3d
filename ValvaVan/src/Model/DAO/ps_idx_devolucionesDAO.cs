/*
 * Stores, per order line, how many units of a product were returned to stock and how many were
 * not, in the prefixed idx_devoluciones table. create builds the table without rect_order, and
 * AlterTable adds that column afterwards. Both must run before Insert or update, because those
 * statements write rect_order. Select does not read the database: it builds the DTO from an order
 * line so the caller can pass it to Insert or update. Writes go through Tools.EjecutaConsulta and
 * report failure as false instead of throwing.
 */
using System;
using System.Linq;
using MySql.Data.MySqlClient;
using ValvaVan.Model.BD;

using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_idx_devolucionesDAO : Accesobd
    {

        private string ps_ = Settings.Default.strBDPrefix;
        /// <summary>
        /// Table name without prefix; each statement joins ps_ in front of it.
        /// </summary>
        private string nombretabla = "idx_devoluciones";


        /// <summary>
        /// Metodo para cear la tabla en la base de datos
        /// </summary>
        /// <returns></returns>
        public Boolean create()
        {
            try
            {
                // The table is looked up by name in the schema configured as strBD; when it
                // already exists, nothing is created and the method still returns true.
                String resulC = "select Table_Name from information_schema.TABLES where Table_Name='" + ps_ + nombretabla + "'" +
                    " and TABLE_SCHEMA='" + Settings.Default.strBD + "'";
                if (ejecutarConsulta(resulC, true).Rows.Count == 0)
                {
                    String consulta = "CREATE TABLE `" + ps_ + nombretabla + "` ("+
                                      "`Id` int(11) NOT NULL AUTO_INCREMENT,"+
                                      "`id_order` int(11) unsigned NOT NULL DEFAULT '0',"+
                                      "`id_order_detail` int(11) unsigned NOT NULL DEFAULT '0',"+
                                      "`id_product` int(11) unsigned NOT NULL DEFAULT '0',"+
                                      "`id_product_attribute` int(11) unsigned NOT NULL DEFAULT '0',"+
                                      "`quantity` int(11) unsigned NOT NULL DEFAULT '0',"+
                                      "`returned` int(11) unsigned NOT NULL DEFAULT '0',"+
                                      "`not_returned` int(11) unsigned NOT NULL DEFAULT '0',"+
                                      "PRIMARY KEY (`Id`) "+
                                    ") ENGINE=InnoDB DEFAULT CHARSET=utf8;";
                    // The CREATE runs on the connection opened here; the finally block calls
                    // cerrarConexion on every path, including the early returns.
                    abrirConexion(false, false);
                    ejecutarComando(consulta, true);
                    return true;
                }
                else 
                {
                    return true;
                }
            }
            catch (Exception e) {
                // Errors are shown to the user and turned into false rather than rethrown.
                MessageBox.Show(e.Message);
                return false;
            }
            finally{
                cerrarConexion();
            }
        }

        //Actualizar tabla
        public bool AlterTable()
        {
            // respuesta stays false when the column is already there, so true means the table was
            // changed by this call.
            bool respuesta = false;
            //Verificar vigencia de campos.
            if (!Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + Accesobd.conexion.Database + "' and TABLE_NAME = '" + ps_ + nombretabla + "'").Contains("rect_order"))
            {
                // Existing rows get 0 in the new column through its default.
                Tools.EjecutaConsulta("ALTER TABLE `" + ps_ + nombretabla + "` ADD COLUMN `rect_order` int(11) unsigned NOT NULL DEFAULT '0'");
                respuesta = true;
            }
            return respuesta;
        }
        /// <summary>
        /// metodo para hacer la insercion de datos en la tabla devoluciones
        /// </summary>
        /// <param name="obNuevo">objeto que se desea insertar en la tabla</param>
        /// <returns></returns>
        public Boolean Insert (ps_idx_devolucionesDTO obNuevo)
        {
            try
            {
                // Any exception from the insert is swallowed and reported as false, so callers
                // must check the result to know whether the row was stored.
                Tools.EjecutaConsulta(
                    "INSERT INTO " + ps_ + nombretabla +
                        " (id_order, id_order_detail, id_product,id_product_attribute,quantity,returned,not_returned,rect_order)" +
                        string.Format("VALUES('{0}', '{1}', '{2}', '{3} ','{4} ','{5}','{6}','{7}');",
                        obNuevo.id_order,
                        obNuevo.id_order_detail,
                        obNuevo.id_product,
                        obNuevo.id_product_attribute,
                        obNuevo.quantity,
                        obNuevo.returned,
                        obNuevo.not_returned,
                        obNuevo.rect_order
                        ));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Metodo para hacer la actualizacion de los pedidos en devoluciones
        /// </summary>
        /// <param name="obUpdate">Objeto que se desea actualizar</param>
        /// <returns></returns>
        public Boolean update (ps_idx_devolucionesDTO obUpdate)
        {
            // Every row with this id_order_detail is overwritten, including id_order_detail itself
            // with the same value; when no row matches, nothing is written and the method still
            // returns true.
            try
            {
                // The row is matched by its order line.
                Tools.EjecutaConsulta(
                    "UPDATE " + ps_ + nombretabla + " " +
                    string.Format("set id_order = '{0}', ", obUpdate.id_order) +
                    string.Format("id_order_detail = '{0}', ", obUpdate.id_order_detail) +
                    string.Format("id_product = '{0}', ", obUpdate.id_product) +
                    string.Format("id_product_attribute = '{0}', ", obUpdate.id_product_attribute) +
                    string.Format("quantity='{0}', ", obUpdate.quantity) +
                    string.Format("returned='{0}', ", obUpdate.returned) +
                    string.Format("not_returned='{0}', ", obUpdate.not_returned) +
                    string.Format("rect_order='{0}' ", obUpdate.rect_order) +
                    string.Format("WHERE id_order_detail = '{0}';", obUpdate.id_order_detail));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the return record from the two order-line objects. int.Parse throws on
        /// non-numeric ids, and nothing here catches it, so the exception reaches the caller.
        /// </summary>
        public ps_idx_devolucionesDTO Select(ps_order_detailDTONew producto, ps_order_detailDTO nuevoOrderDetail)
        {
            var Device_Obj = new ps_idx_devolucionesDTO();
            Device_Obj.id_order = int.Parse(producto.id_order);
            Device_Obj.id_order_detail = int.Parse(producto.id_order_detail);
            Device_Obj.id_product = int.Parse(nuevoOrderDetail.Product_id);
            Device_Obj.id_product_attribute = int.Parse(nuevoOrderDetail.Product_attribute_id);
            // The quantity goes wholly into one of the two counters below and is never split
            // between them.
            Device_Obj.quantity = Convert.ToInt32(producto.product_quantity);


            // Example: 3 units with devuelve_stock_recificativa set give returned 3 and
            // not_returned 0; with it unset they give returned 0 and not_returned 3.
            if(producto.devuelve_stock_recificativa)
            {
                Device_Obj.returned = Device_Obj.quantity;
                Device_Obj.not_returned = 0;
            }
            else
            {
                Device_Obj.returned = 0;
                Device_Obj.not_returned = Device_Obj.quantity;
            }


            // rect_order is not set here and keeps whatever value the new DTO starts with.
            return Device_Obj;
        }

    }
}
