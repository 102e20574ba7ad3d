/*
 * Manages the prefixed peldaza_supply_order table, which this DAO can also create itself. exist
 * checks information_schema for the table in Settings.Default.strBD, and create runs its CREATE
 * TABLE text inside a transaction. The select methods, including a per-order summary, manage their
 * own connection and return null after showing any error. insert, update, updateNote and delete
 * only return SQL text. delete marks an order as deleted instead of removing it, and selectResume
 * hides orders marked that way.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_peldaza_supply_orderDAO : Accesobd
    {
        /// <summary>
        /// Returns true only when the query finds the table; on error it shows the message and
        /// returns false.
        /// </summary>
        public bool exist()
        {
            bool blIsExist = false;
            try
            {
                this.abrirConexion();
                DataTable dt;
                // Looks for the prefixed table name inside the schema named by
                // Settings.Default.strBD, so a table with the same name in another schema is not
                // counted.
                dt = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "peldaza_supply_order' and TABLE_SCHEMA='" + Settings.Default.strBD + "'");
                if (dt.Rows.Count > 0)
                {
                    blIsExist = true;
                    return blIsExist;
                }
                else
                {
                    return blIsExist;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return blIsExist;
            }
            finally
            {
                this.cerrarConexion();
            }

        }

        //------Create------
        private string strCrearTabla = "CREATE TABLE `" + Settings.Default.strBDPrefix + "peldaza_supply_order` ( `id_peldaza_supply_order` INT(11) NOT NULL AUTO_INCREMENT, `id_supplier` INT(11) NULL DEFAULT NULL, `id_shop` INT(11) NULL DEFAULT NULL, `id_warehouse` INT(11) NULL DEFAULT NULL, `state` INT(11) NULL DEFAULT NULL, `wholesale_price_change` INT(11) NULL DEFAULT NULL, `stock_change` INT(11) NULL DEFAULT NULL, `note` TEXT NULL, `date_order` DATETIME NULL DEFAULT NULL, `date_reception` DATETIME NULL DEFAULT NULL, `deleted` INT(1) NULL DEFAULT NULL, PRIMARY KEY (`id_peldaza_supply_order`) ) COLLATE='utf8_general_ci';";

        /// <summary>
        /// Runs the strCrearTabla text in a transaction and returns true on success. That text is
        /// built from strBDPrefix when the DAO object is constructed. If the table already exists,
        /// the command fails and the method rolls back, shows the message and returns false.
        /// Calling exist first avoids that.
        /// </summary>
        public bool create()//Esta funcion crea la tabla
        {
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                this.ejecutarComando(strCrearTabla);
                this.aceptarTransaccion();
                return true;

            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "peldaza_supply_order" + ";");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                // Matches on the order's own key id_peldaza_supply_order, quoted after escaping.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "peldaza_supply_order" + " WHERE " + "id_peldaza_supply_order" + " = '" + escapar(strId) + "' ;");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Returns one summary row per non-deleted order, newest id first. Each row holds the
        /// supplier name, the warehouse name, a state label, the order date, the note, and the sum
        /// of its product lines' total.
        /// </summary>
        public DataTable selectResume()
        {
            try
            {
                this.abrirConexion();

                // The inner join with the products table drops orders that have no product rows.
                // An order whose id_warehouse is 0 keeps its row, because the IF gives true and
                // the name shows 'Sin almacén'. state 0 shows 'pendiente' and any other value
                // shows 'recepcionado'. Two product lines of 10.5 and 4.5 yield a total of 15.0.
                return this.ejecutarConsulta("select A.id_peldaza_supply_order,  B.name As provider, if(A.id_warehouse > 0, C.name,'Sin almacén' ) as name,IF(A.state = 0,'pendiente','recepcionado') AS estado , A.date_order, note, SUM(total) as total FROM  " + Settings.Default.strBDPrefix + "peldaza_supply_order as A inner join " + Settings.Default.strBDPrefix + "supplier B on (A.id_supplier = B.id_supplier) left join " + Settings.Default.strBDPrefix + "warehouse C ON (A.id_warehouse = C.id_warehouse) inner join " + Settings.Default.strBDPrefix + "peldaza_supply_order_products as F on(F.id_peldaza_supply_order = A.id_peldaza_supply_order)WHERE B.id_supplier = A.id_supplier AND if(A.id_warehouse, C.id_warehouse = A.id_warehouse,true) AND A.deleted = 0 GROUP BY A.id_peldaza_supply_order ORDER BY A.id_peldaza_supply_order DESC ;");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        //------Insert------
        public string insert(ps_peldaza_supply_orderDTO obNuevo)
        {
            // Only Note is escaped. The ids, flags, dates and Deleted are written as their plain
            // text in quotes.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "peldaza_supply_order" + "` (`id_supplier`,`id_shop`,`id_warehouse`,`state`,`wholesale_price_change`,`stock_change`,`note`,`date_order`,`date_reception`,`deleted`) VALUES('" + obNuevo.Id_supplier + "','" + obNuevo.Id_shop + "','" + obNuevo.Id_warehouse + "','" + obNuevo.State + "','" + obNuevo.Wholesale_price_change + "','" + obNuevo.Stock_change + "','" + escapar(obNuevo.Note) + "','" + obNuevo.Date_order + "','" + obNuevo.Date_reception + "','" + obNuevo.Deleted + "');";
        }

        //------Update------
        public string update(ps_peldaza_supply_orderDTO obActualizar)
        {
            // A full rewrite of every column of the order matched by Id_peldaza_supply_order.
            return "Update `" + Settings.Default.strBDPrefix + "peldaza_supply_order" + "` set `id_supplier`='" + obActualizar.Id_supplier + "', `id_shop`='" + obActualizar.Id_shop + "', `id_warehouse`='" + obActualizar.Id_warehouse + "', `state`='" + obActualizar.State + "', `wholesale_price_change`='" + obActualizar.Wholesale_price_change + "', `stock_change`='" + obActualizar.Stock_change + "', `note`='" + escapar(obActualizar.Note) + "', `date_order`='" + obActualizar.Date_order + "', `date_reception`='" + obActualizar.Date_reception + "', `deleted`='" + obActualizar.Deleted + "'  where `id_peldaza_supply_order`= '" + obActualizar.Id_peldaza_supply_order + "';";
        }
        //------Update Note------
        public static string updateNote(ps_peldaza_supply_orderDTO obActualizar)
        {
            // Static, so it can be called without an instance. It changes only note and leaves the
            // order's other columns as stored.
            return "Update `" + Settings.Default.strBDPrefix + "peldaza_supply_order` set `note`= '" + escapar(obActualizar.Note) + "'  where `id_peldaza_supply_order`= '" + obActualizar.Id_peldaza_supply_order + "';";
        }
        //------Delete------
        public string delete(string strIdDelete)
        {
            // A soft delete that sets deleted to 1. The row stays in the table but drops out of
            // selectResume, which keeps only deleted = 0.
            string query = "Update `" + Settings.Default.strBDPrefix + "peldaza_supply_order` set  `deleted`='1'  where `id_peldaza_supply_order`= '" + escapar(strIdDelete) + "';";

            // When blIsEmbedded is true, the same update text is also passed to
            // sincronizarDAO.Inserta_deleteLocal; the text is returned in both cases.
            if (Settings.Default.blIsEmbedded == true)
            {
                sincronizarDAO objSicronizarDAO = new sincronizarDAO();
                objSicronizarDAO.Inserta_deleteLocal(query);
            }
            return query;
        }

        /// <summary>
        /// Doubles backslashes, then escapes quotes; null stays null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

    }
}
