/*
 * Creates the prefixed idx_deluxetracking_movement table, adds columns that may be missing, reads
 * its rows, and builds INSERT, UPDATE and DELETE statements as strings for the caller to run. The
 * read methods open a connection through the inherited Accesobd helpers and close it in finally.
 * On an exception they show the message in a MessageBox and return false or null instead of
 * rethrowing. ejecutarMovimientosTracking ties the parts together: inside one transaction it loads
 * the rows under an identifier and replays each one through ps_deluxetrackingDAO. Entry rows are
 * inserted once per unit, and outgoing rows go to mermaTracking.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_deluxeTrackingMovementDAO : Accesobd
    {
        /// <summary>
        /// A single helper shared by every call of ejecutarMovimientosTracking on this instance; it
        /// builds the lot lookups and inserts and applies outgoing movements.
        /// </summary>
        ps_deluxetrackingDAO oBDeluxetrackingDAO = new ps_deluxetrackingDAO();

        /// <summary>
        /// Looks for the prefixed table name in information_schema, within the schema named by
        /// strBD. An exception shows a message and reports false, so create would then still send
        /// its CREATE statement. cerrarConexion runs in finally on every path, including the early
        /// returns.
        /// </summary>
        public bool exist()
        {
            bool devolver = false;
            try
            {
                abrirConexion(false, false);
                DataTable consulta = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "idx_deluxetracking_movement' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
                if (consulta.Rows.Count > 0)
                {
                    devolver = true;
                    return devolver;
                }
                else
                {
                    return devolver;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return devolver;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool create()
        {
            // When the table already exists, no DDL is sent and the method returns true.
            if (!exist())
            {
                bool devolver = false;
                string strPre = Settings.Default.strBDPrefix;
                try
                {
                    abrirConexion(false, false);
                    // IF NOT EXISTS keeps the statement harmless if the table appears between the
                    // exist check and this call. AlterTable adds four of these columns when they
                    // are missing.
                    ejecutarConsulta("CREATE TABLE IF NOT EXISTS `"+strPre+"idx_deluxetracking_movement` (  `id_tracking_movement` int(12) NOT NULL AUTO_INCREMENT,  `id_movement` int(12) NOT NULL,  `date_entry` int(12) NOT NULL,  `id_supplier` int(12) NOT NULL,  `id_product` int(12) NOT NULL,  `id_attribute` int(11) DEFAULT NULL, `combination_reference` varchar(160) NOT NULL,  `product_entry` varchar(255) NOT NULL,  `product_sold` varchar(255) NOT NULL,  `entry_invoice` varchar(12) NOT NULL,  `date_entry_invoice` int(12) NOT NULL,  `date_expiry` int(12) NOT NULL,  `entry_lot` varchar(12) NOT NULL,  `manipulation` varchar(255) NOT NULL,  `out_lot` varchar(12) NOT NULL,  `date_out_invoice` int(12) NOT NULL,  `out_invoice` varchar(12) NOT NULL,  `identificador_unico` varchar(255) NOT NULL, `quantity` int(11) DEFAULT '1',`id_certificate` int(11) DEFAULT '0',`id_status` int(11) DEFAULT '0',`retirado` varchar(255) DEFAULT '',`cantidad_retirada` int(11) NOT NULL DEFAULT '0', `type` int(1) NOT NULL DEFAULT '0', `id_shop` int(11) DEFAULT '0',`id_shop_group` int(11) DEFAULT '0', PRIMARY KEY (`id_tracking_movement`) ) ENGINE=InnoDB AUTO_INCREMENT=39503 DEFAULT CHARSET=latin1;", true);
                    devolver = true;
                    return devolver;
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                    return devolver;
                }
                finally
                {
                    cerrarConexion();
                }
            }
            return true;

        }
        public bool AlterTable()//Controla los nuevos cambios en la base de datos que se crean a raiz de problemas de diferentes instalaciones
        {
            // Becomes true when at least one ALTER was sent, and stays false when all four columns
            // were already present.
            bool devolver = false;
            // Uses the schema name of the inherited conexion, unlike exist, which uses strBD, so
            // conexion must already point at the right database. The column list is read once, and
            // each missing column is then added with NOT NULL DEFAULT '0' so existing rows get 0.
            List<string> ListaCampos = Tools.ejecutaConsultaGenericoLista("SELECT column_name FROM information_schema.columns WHERE table_schema = '" + conexion.Database + "' and TABLE_NAME = '" + Settings.Default.strBDPrefix + "idx_deluxetracking_movement'");
            if (!ListaCampos.Contains("id_attribute"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + Settings.Default.strBDPrefix + "idx_deluxetracking_movement` ADD COLUMN `id_attribute` int(11) NOT NULL DEFAULT '0'");
                devolver = true;
            }
            if (!ListaCampos.Contains("type"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + Settings.Default.strBDPrefix + "idx_deluxetracking_movement` ADD COLUMN `type` int(1) NOT NULL DEFAULT '0'");
                devolver = true;
            }
            if (!ListaCampos.Contains("id_shop"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + Settings.Default.strBDPrefix + "idx_deluxetracking_movement` ADD COLUMN `id_shop` int(11) NOT NULL DEFAULT '0'");
                devolver = true;
            }
            if (!ListaCampos.Contains("id_shop_group"))
            {
                Tools.EjecutaConsulta("ALTER TABLE `" + Settings.Default.strBDPrefix + "idx_deluxetracking_movement` ADD COLUMN `id_shop_group` int(11) NOT NULL DEFAULT '0'");
                devolver = true;
            }
            return devolver;
        }
        /// <summary>
        /// type maps to the type column as 1 for true and 0 for false. Only the listed columns come
        /// back: combination_reference, id_certificate, id_status, retirado and type are not
        /// selected. Returns null after showing the error on failure.
        /// </summary>
        public DataTable select(string identificador, bool type)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT `id_tracking_movement`,`id_supplier`,`id_movement`,`date_entry` as date_entry,product_entry,product_sold,entry_invoice,date_entry_invoice AS date_entry_invoice,date_expiry AS date_expiry,entry_lot,manipulation,out_lot,date_out_invoice AS date_out_invoice,out_invoice,id_product,id_attribute,quantity,cantidad_retirada,id_shop,id_shop_group from " + Settings.Default.strBDPrefix + "idx_deluxetracking_movement where identificador_unico ='" + EscapeValue(identificador) + "' AND type=" + (type ? "1" : "0"), true);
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
        /// <summary>
        /// Maps every row with this identificador_unico into a DTO. An empty result gives an empty
        /// list, but any conversion failure gives null after a MessageBox, so callers must handle
        /// null separately from empty.
        /// </summary>
        public List<ps_deluxetrackingDTO> selectLista(string identificador)
        {
            List<ps_deluxetrackingDTO> listaRespuesta = new List<ps_deluxetrackingDTO>();
            try
            {
                abrirConexion(false, false);
                var consulta = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "idx_deluxetracking_movement where identificador_unico = '" + EscapeValue(identificador) + "';", true);
                foreach(DataRow rowTracking in consulta.Rows)
                {
                    ps_deluxetrackingDTO tracking = new ps_deluxetrackingDTO();
                    // int.Parse throws on DBNull or non-numeric text in id_movement, quantity,
                    // type, id_shop or id_shop_group, which sends the whole call to the catch.
                    tracking.id_movement = int.Parse(rowTracking["id_movement"].ToString());
                    // The date columns are unboxed as DateTime and formatted yyyy-MM-dd; a value
                    // of any other type, DBNull included, makes the cast throw.
                    tracking.Date_entry = ((DateTime)rowTracking["date_entry"]).ToString("yyyy-MM-dd");
                    tracking.Id_supplier = rowTracking["id_supplier"].ToString();
                    tracking.Id_product = rowTracking["id_product"].ToString();
                    tracking.Combination_reference = rowTracking["combination_reference"].ToString();
                    tracking.Product_entry = rowTracking["product_entry"].ToString();
                    tracking.Product_sold = rowTracking["product_sold"].ToString();
                    tracking.Entry_invoice = rowTracking["entry_invoice"].ToString();
                    tracking.Date_entry_invoice = ((DateTime)rowTracking["date_entry_invoice"]).ToString("yyyy-MM-dd");
                    tracking.Date_expiry = ((DateTime)rowTracking["date_expiry"]).ToString("yyyy-MM-dd");
                    tracking.Entry_lot = rowTracking["entry_lot"].ToString();
                    tracking.Manipulation = rowTracking["manipulation"].ToString();
                    tracking.Out_lot = rowTracking["out_lot"].ToString();
                    tracking.Date_out_invoice = ((DateTime)rowTracking["date_out_invoice"]).ToString("yyyy-MM-dd");
                    tracking.Out_invoice = rowTracking["out_invoice"].ToString();
                    tracking.quantity = int.Parse(rowTracking["quantity"].ToString());
                    tracking.id_certificate = rowTracking["id_certificate"].ToString();
                    tracking.id_status = rowTracking["id_status"].ToString();
                    tracking.retirado = rowTracking["retirado"].ToString();
                    tracking.type = int.Parse(rowTracking["type"].ToString());
                    tracking.id_attribute = rowTracking["id_attribute"].ToString();
                    tracking.id_shop = int.Parse(rowTracking["id_shop"].ToString());
                    tracking.id_shop_group = int.Parse(rowTracking["id_shop_group"].ToString());
                    listaRespuesta.Add(tracking);
                }
                return listaRespuesta;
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

        /// <summary>
        /// Same query as selectLista, but it returns the raw DataTable, so no per-column conversion
        /// can fail here.
        /// </summary>
        public DataTable selectDatatable_deluxetracking_movement(string identificador)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "idx_deluxetracking_movement where identificador_unico = '" + EscapeValue(identificador) + "';", true);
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
        /// <summary>
        /// id_movement is compared against a quoted, escaped string literal, which MySQL converts
        /// for the numeric comparison.
        /// </summary>
        public DataTable selectByMovement(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "idx_deluxetracking_movement WHERE id_movement = '" + EscapeValue(strId) + "';", true);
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

        /// <summary>
        /// Looks up a row by the primary key id_tracking_movement and returns a table with zero or
        /// one row, or null on error.
        /// </summary>
        public DataTable selectById(string strId, string strIdentificador = "")
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "idx_deluxetracking_movement where id_tracking_movement = '" + EscapeValue(strId) + "';", true);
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


        /// <summary>
        /// Builds, but does not run, an INSERT for one movement row; the caller executes the
        /// string. The column list and the VALUES list each hold 23 entries in the same order, so a
        /// column added to one must be added to the other at the same position. The identificador
        /// argument fills identificador_unico. id_tracking_movement, retirado and cantidad_retirada
        /// are omitted and are left to the table.
        /// </summary>
        public string insert(ps_deluxetrackingDTO obNuevo, string identificador)
        {
            string strConsulta =
                "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_deluxetracking_movement` (" +
                    "`id_movement`" +
                "," +
                    "`date_entry`" +
                "," +
                    "`id_supplier`" +
                "," +
                    "`id_product`" +
                "," +
                    "`id_attribute`" +
                "," +
                    "`combination_reference`" +
                "," +
                    "`product_entry`" +
                "," +
                    "`product_sold`" +
                "," +
                    "`entry_invoice`" +
                "," +
                    "`date_entry_invoice`" +
                "," +
                    "`date_expiry`" +
                "," +
                    "`entry_lot`" +
                "," +
                    "`manipulation`" +
                "," +
                    "`out_lot`" +
                "," +
                    "`date_out_invoice`" +
                "," +
                    "`out_invoice`" +
                "," +
                    "`id_certificate`" +
                "," +
                    "`id_status`" +
                "," +
                    "`identificador_unico`" +
                "," +
                    "`quantity`" +
                ",`type`" +
                "," +
                    "id_shop" +
                "," +
                    "id_shop_group" +
                ") " +
                " VALUES(" +
                    "'" + obNuevo.id_movement + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Date_entry) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Id_supplier) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Id_product) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.id_attribute) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Combination_reference) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Product_entry) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Product_sold) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Entry_invoice) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Date_entry_invoice) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Date_expiry) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Entry_lot) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Manipulation) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Out_lot) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Date_out_invoice) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.Out_invoice) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.id_certificate) + "'" +
                "," +
                    "'" + EscapeValue(obNuevo.id_status) + "'" +
                "," +
                    "'" + EscapeValue(identificador) + "'" +
                "," +
                    "'" + obNuevo.quantity + "'" +
                ",'" + obNuevo.type + "'" +
                "," +
                    "'" + obNuevo.id_shop + "'" +
                "," +
                    "'" + obNuevo.id_shop_group + "'" +
                ");";
            return strConsulta;
        }
        /// <summary>
        /// Builds a placeholder INSERT that holds only product, identifier and type, with
        /// id_movement fixed at 0; every other column is left to the table.
        /// </summary>
        public string insertVoid(ps_deluxetrackingDTO id_product, string identificador,bool type)
        {
            // The product value comes from the DTO's Id_product field.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "idx_deluxetracking_movement` (" +
                        "`id_product`" +
                    "," +
                        "`id_movement`" +
                    "," +
                        "`identificador_unico`" +
                        ",`type`" +
                    ") " +
                    " VALUES(" +
                        "'" + EscapeValue(id_product.Id_product) + "'" +
                    "," +
                        "'0'" +
                    "," +
                        "'" + EscapeValue(identificador) + "'" +
                    "," +
                    "'" + (type ? "1" : "0") + "'" +
                    ");";
        }
        /// <summary>
        /// Builds, without running, an UPDATE for the row whose id_tracking_movement matches the
        /// DTO, setting seventeen columns. quantity, type, id_status, retirado, cantidad_retirada,
        /// identificador_unico and the two shop columns keep their stored values.
        /// </summary>
        public string update(ps_deluxetrackingDTO obActualizar)
        {
            ps_idx_logDAO oLogDAO = new ps_idx_logDAO();
            string consulta = "Update `" + Settings.Default.strBDPrefix + "idx_deluxetracking_movement` set " +
                "`id_movement`='" + obActualizar.id_movement + "'" +
                ", " +
                        "`date_entry`='" + EscapeValue(obActualizar.Date_entry) + "'" +
                        ", " +
                        "`id_supplier`='" + EscapeValue(obActualizar.Id_supplier) + "'" +
                        ", " +
                        "`id_product`='" + EscapeValue(obActualizar.Id_product) + "'" +
                        ", " +
                        "`id_attribute`='" + EscapeValue(obActualizar.id_attribute) + "'" +
                        ", " +
                        "`combination_reference`='" + EscapeValue(obActualizar.Combination_reference) + "'" +
                        ", " +
                        "`product_entry`='" + EscapeValue(obActualizar.Product_entry) + "'" +
                        ", " +
                        "`product_sold`='" + EscapeValue(obActualizar.Product_sold) + "'" +
                        ", " +
                        "`entry_invoice`='" + EscapeValue(obActualizar.Entry_invoice) + "'" +
                        ", " +
                        "`date_entry_invoice`='" + EscapeValue(obActualizar.Date_entry_invoice) + "'" +
                        ", " +
                        "`date_expiry`='" + EscapeValue(obActualizar.Date_expiry) + "'" +
                        ", " +
                        "`entry_lot`='" + EscapeValue(obActualizar.Entry_lot) + "'" +
                        ", " +
                        "`manipulation`='" + EscapeValue(obActualizar.Manipulation) + "'" +
                        ", " +
                        "`out_lot`='" + EscapeValue(obActualizar.Out_lot) + "'" +
                        ", " +
                        "`date_out_invoice`='" + EscapeValue(obActualizar.Date_out_invoice) + "'" +
                        ", " +
                        "`out_invoice`='" + EscapeValue(obActualizar.Out_invoice) + "'" +
                        ", " +
                        "`id_certificate`='" + EscapeValue(obActualizar.id_certificate) + "' " +
                        " where `id_tracking_movement`= '" + EscapeValue(obActualizar.id_tracking_movement) + "';";
            // The statement text is logged, with the employee id from settings passed in both id
            // arguments, before it is returned. A log entry therefore exists even if the caller
            // never executes the UPDATE.
            oLogDAO.insert(Settings.Default.strIdEmpleado, Settings.Default.strIdEmpleado, consulta, "ps_deluxeTrackingMovementDAO update");
            return consulta;
        }
        /// <summary>
        /// Builds, without running, a DELETE that removes every row sharing this
        /// identificador_unico.
        /// </summary>
        public string limpiarByIndentificador(string identificador)
        {
            return "DELETE from " + Settings.Default.strBDPrefix + "idx_deluxetracking_movement where identificador_unico = '" + EscapeValue(identificador) + "'";
        }
        /// <summary>
        /// Copies the listed fields into a new DTO by assignment. quantity, type, retirado, id_shop
        /// and id_shop_group are not copied and keep whatever a new ps_deluxetrackingDTO holds.
        /// </summary>
        public ps_deluxetrackingDTO clone(ps_deluxetrackingDTO cloneable)
        {
            return new ps_deluxetrackingDTO()
            {
                Combination_reference = cloneable.Combination_reference,
                Date_entry = cloneable.Date_entry,
                Date_entry_invoice = cloneable.Date_entry_invoice,
                Date_expiry = cloneable.Date_expiry,
                Date_out_invoice = cloneable.Date_out_invoice,
                Entry_invoice = cloneable.Entry_invoice,
                Entry_lot = cloneable.Entry_lot,
                id_attribute = cloneable.id_attribute,
                id_certificate = cloneable.id_certificate,
                id_movement = cloneable.id_movement,
                Id_order = cloneable.Id_order,
                Id_product=cloneable.Id_product,
                id_status=cloneable.id_status,
                Id_supplier=cloneable.Id_supplier,
                Id_tracking=cloneable.Id_tracking,
                id_tracking_movement=cloneable.id_tracking_movement,
                Manipulation=cloneable.Manipulation,
                Out_invoice=cloneable.Out_invoice,
                Out_lot=cloneable.Out_lot,
                Product_entry=cloneable.Product_entry,
                Product_sold=cloneable.Product_sold
            };
        }
        /// <summary>
        /// Replays every movement stored under identificador inside one transaction and returns
        /// true only if all of them go through. Any exception, including the one from looping over
        /// the null that selectLista returns after a failed read, rolls back and yields false
        /// without a further message.
        /// </summary>
        public bool ejecutarMovimientosTracking(string identificador)
        {
            bool devolver = false;
            try
            {
                iniciarTransaccion();
                List<ps_deluxetrackingDTO> lotes = selectLista(identificador);
                foreach(ps_deluxetrackingDTO loteMov in lotes)
                {
                    // type 1 rows are entries; every other value, 0 included, is treated as an
                    // outgoing movement.
                    if(loteMov.type==1)//entrada
                    {
                        // Looks for an existing informative row for the lot through
                        // SelectInformativaByLote, keyed by Out_lot; a header row is inserted only
                        // when none is found.
                        if (Tools.ejecutaConsultaGenericoTabla<ps_deluxetrackingDTO>(oBDeluxetrackingDAO.SelectInformativaByLote(loteMov.Out_lot)).Count == 0)//comprobar si hay algun lote ya creado
                        {
                            //Crear-lote

                            ps_deluxetrackingDTO loteCerado=new ps_deluxetrackingDTO();
                            // The header is a clone with the product, combination, attribute,
                            // entry and sold fields blanked and id_status set to 0, so it keeps
                            // only the lot, invoice and date data of the movement. Because clone
                            // skips quantity and the shop columns, those come from the DTO
                            // defaults.
                            loteCerado = clone(loteMov);
                            loteCerado.Combination_reference = "";
                            loteCerado.Product_sold = "";
                            loteCerado.id_status = "0";
                            loteCerado.Id_product = "";
                            loteCerado.id_attribute = "";
                            loteCerado.Product_entry = "";
                            loteCerado.Product_sold = "";
                            Tools.EjecutaConsulta(oBDeluxetrackingDAO.insert(loteCerado));
                        }
                        //sumar-entrada
                        for (int i = 0; i < loteMov.quantity; i++)
                        {
                            // One insert per unit: a movement with quantity 3 adds three identical
                            // rows, and a quantity of 0 or less adds none.
                            Tools.EjecutaConsulta(oBDeluxetrackingDAO.insert(loteMov));
                        }
                    }
                    else//salida
                    {
                        // Outgoing rows are passed to mermaTracking with a source label naming
                        // this method.
                        oBDeluxetrackingDAO.mermaTracking(loteMov, "ps_deluxeTrackingMovementDAO-ejecutarMovimientosTracking");
                    }
                }
                // Reached only when the loop finished without an exception; otherwise the catch
                // calls rechazarTransaccion.
                aceptarTransaccion();
                devolver = true;

            }
            catch(Exception)
            {
                rechazarTransaccion();
                devolver = false; }
            return devolver;
        }

        /// <summary>
        /// Null becomes an empty string before MySqlHelper.EscapeString escapes the text for use
        /// inside quoted SQL literals.
        /// </summary>
        private static string EscapeValue(object value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(value) ?? "");
        }



    }
}
