/*
 * Reads order states from the prefixed order_state table, either alone or joined with
 * order_state_lang to get each state's name in the configured language. Most reads open the
 * connection, run one concatenated query and close it in finally, showing any error in a message
 * box and returning null. insert and update only build SQL text without running it.
 * updateTPVExternalIfHookActive chains selectTpv, selectDTO and update, and runs the result
 * through Tools.EjecutaConsulta to set invoice to 0 on the states whose module_name is ValvaVan in
 * either spelling.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_order_stateDAO : Accesobd
    {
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
                "order_state;");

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
        /// Returns the id, translated name and color of the states that are not deleted; the two
        /// flags only narrow that list further.
        /// </summary>
        public DataTable selectShort(bool blEliminaFacturacionExterna,bool blEliminarPresupuesto)
        {
            // Read before the try; its text is pasted into the SQL unquoted, so it must be a bare
            // list of state ids such as "14" or "14,15" for the NOT IN clause to parse.
            string strOrderStatePresupuesto = Properties.Settings.Default.strIdEstadoPresupuesto;
            try
            {
                 
                abrirConexion();
                // strIdLang is appended without quotes or escaping, so it must hold a bare numeric
                // language id.
                string sentence = @"SELECT A.`id_order_state`,B.`name`,A.`color` FROM `" + Properties.Settings.Default.strBDPrefix +
                    "order_state` as A, `" + Properties.Settings.Default.strBDPrefix +
                "order_state_lang` as B WHERE A.`id_order_state` = B.`id_order_state` AND B.`id_lang` = " + 
                    Properties.Settings.Default.strIdLang;
                sentence += " AND A.deleted = 0";
                if (blEliminarPresupuesto)
                {
                    sentence += " AND A.`id_order_state` not in (" + strOrderStatePresupuesto + ")";
                }
                if (blEliminaFacturacionExterna)//los campos de modulo externo son sensibles a mayusculas
                {
                    // Only the exact lowercase "valvavan" is dropped, so a state stored as
                    // "ValvaVan" stays listed; rows whose module_name is NULL also drop out, since
                    // a comparison with NULL is never true in SQL.
                    sentence += " AND BINARY A.`module_name` != 'valvavan'";

                }
                return ejecutarConsulta(sentence);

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
        /// Unlike selectDTO, this skips states marked deleted; it opens no connection itself,
        /// leaving the query to Tools.ejecutaConsultaGenericoObjeto, and calls cerrarConexion in
        /// finally.
        /// </summary>
        public ps_order_stateDTO select_by_id(string id_order_state)
        {
            try
            {
                return Tools.ejecutaConsultaGenericoObjeto<ps_order_stateDTO>(@"SELECT * from " +
                    Properties.Settings.Default.strBDPrefix +
                    "order_state WHERE id_order_state = '" + escapar(id_order_state) + "' AND deleted = '0';");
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
        /// Same join as selectShort but without the deleted, budget or module filters, plus one
        /// extra row placed first.
        /// </summary>
        public DataTable selectShortMasTodos()
        {
            try
            {
                 
                abrirConexion();
                DataTable dtDevolver = (ejecutarConsulta(@"SELECT A.`id_order_state`,B.`name`,A.`color` FROM `" + Properties.Settings.Default.strBDPrefix +
                "order_state` as A, `" + Properties.Settings.Default.strBDPrefix +
                "order_state_lang` as B WHERE A.`id_order_state` = B.`id_order_state` AND B.`id_lang` = " + Properties.Settings.Default.strIdLang));
                DataRow dr = dtDevolver.NewRow();
                dr["id_order_state"]="0";
                dr["name"]="Todos";
                dr["color"]="#FFFFFF";
                dtDevolver.Rows.InsertAt(dr, 0);
                return dtDevolver;
            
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

        public List<ps_estadosDTO> selectShortMasTodos2()
        {
            try
            {

                abrirConexion();
                List<ps_estadosDTO> dtDevolver = Tools.ejecutaConsultaGenericoTabla<ps_estadosDTO>(@"SELECT A.`id_order_state`,B.`name`,A.`color` FROM `" + Properties.Settings.Default.strBDPrefix +
                "order_state` as A, `" + Properties.Settings.Default.strBDPrefix +
                "order_state_lang` as B WHERE A.`id_order_state` = B.`id_order_state` AND B.`id_lang` = " + Properties.Settings.Default.strIdLang);
                return dtDevolver;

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

        public DataTable select(string strId)
        {

            try
            {
                 
                abrirConexion();
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                "order_state WHERE id_order_state = '" + escapar(strId) + "' ;");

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
        /// Answers whether a state's invoice column is 1; zero or several matching rows, or a
        /// failure, give false.
        /// </summary>
        public bool estadoGeneraFactura(string strId)
        {
            bool devolver = false;
            try
            {
                 
                abrirConexion();
                DataTable dt =  ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                "order_state WHERE id_order_state = '" + escapar(strId) + "' ;");
                if (dt.Rows.Count == 1)
                {
                    // Compares the column's text, so a stored 1 gives "1" and true, while any
                    // other value gives false.
                    devolver = (dt.Rows[0]["invoice"].ToString() == "1" ? true : false);
                    
                }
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

        /// <summary>
        /// Returns the state even when it is marked deleted; updateTPVExternalIfHookActive loads
        /// full rows through this before changing them.
        /// </summary>
        public ps_order_stateDTO selectDTO(string strId)
        {

            try
            {
                 
                abrirConexion();
                return Tools.ejecutaConsultaGenericoObjeto<ps_order_stateDTO>(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
               "order_state WHERE id_order_state = '" + escapar(strId) + "' ;");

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
        /// Same query as select(strId), but run through abrirConexionLocal and
        /// ejecutarConsultaLocal.
        /// </summary>
        public DataTable selectLocal(string strId)
        {

            try
            {
                 
                abrirConexionLocal();
                return ejecutarConsultaLocal(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                "order_state WHERE id_order_state = '" + escapar(strId) + "' ;");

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
        /// The parameter is matched against module_name, not an id; BINARY makes the match exact in
        /// case, and only id_order_state comes back, possibly for several states.
        /// </summary>
        public DataTable selectTpv(string strId)
        {
            try
            {
                 
                abrirConexion();
                return ejecutarConsulta(@"SELECT `id_order_state` from " + Properties.Settings.Default.strBDPrefix +
                "order_state WHERE BINARY module_name = '" + escapar(strId) + "' ;");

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
        public string insert(ps_order_stateDTO obNuevo)
        {

            // Only builds the INSERT text, which the caller must run; id_order_state is not
            // listed, so its value comes from the table.
            return @"INSERT INTO `" + Properties.Settings.Default.strBDPrefix +
                "order_state` (`invoice`,`send_email`,`module_name`,`color`,`unremovable`,`hidden`,`logable`,`delivery`,`shipped`,`paid`,`deleted`) VALUES(" +
                
                "'" + escapar(obNuevo.Invoice) + "'," +
                "'" + escapar(obNuevo.Send_email) + "'," +
                "'" + escapar(obNuevo.Module_name) + "'," +  
                "'" + escapar(obNuevo.Color) + "'," +
                "'" + escapar(obNuevo.Unremovable) + "'," +
                "'" + escapar(obNuevo.Hidden) + "'," +
                "'" + escapar(obNuevo.Logable) + "'," +
                "'" + escapar(obNuevo.Delivery) + "'," +
                "'" + escapar(obNuevo.Shipped) + "'," +
                "'" + escapar(obNuevo.Paid) + "'," +
                "'" + escapar(obNuevo.Deleted) + "');";




        }

        /// <summary>
        /// Only builds the UPDATE text. Every column is written, so the DTO must be fully loaded
        /// first, as updateTPVExternalIfHookActive does with selectDTO; otherwise the fields left
        /// unset would overwrite the stored values.
        /// </summary>
        public string update(ps_order_stateDTO obActualizar)
        {


            return @"Update `" + Properties.Settings.Default.strBDPrefix +
                "order_state` set `invoice`='" + escapar(obActualizar.Invoice) + "', " +
                                "`send_email`='" + escapar(obActualizar.Send_email) + "', " +
                                "`module_name`='" + escapar(obActualizar.Module_name) + "', " +
                                "`color`='" + escapar(obActualizar.Color) + "', " +                                
                                "`unremovable`='" + escapar(obActualizar.Unremovable) + "', " +
                                "`hidden`='" + escapar(obActualizar.Hidden) + "', " +
                                "`logable`='" + escapar(obActualizar.Logable) + "', " +
                                "`delivery`='" + escapar(obActualizar.Delivery) + "', " +
                                "`shipped`='" + escapar(obActualizar.Shipped) + "', " +
                                "`paid`='" + escapar(obActualizar.Paid) + "', " +
                                "`deleted`='" + escapar(obActualizar.Deleted) + "'" + 
                "  where `id_order_state`= '" + escapar(obActualizar.Id_order_state) + "';";


        }

        /// <summary>
        /// Realiza la actualizacion de los datos de todos los estados de facturacion externa a invoice = 0
        /// </summary>
        /// <returns></returns>
        public bool updateTPVExternalIfHookActive()
        {
            // Stays false when neither setting is on or when any step throws; the catch below
            // drops the error without a message.
            bool blDevolver = false;
            try
            {
                // Either setting enables the change; with both off, nothing is queried.
                if (Properties.Settings.Default.blForceHook || Properties.Settings.Default.blHabilitarHooksAccionTPV)
                {
                    // Case-sensitive lookup, so both "ValvaVan" and "valvavan" are tried; only the
                    // first matching state of each is changed.
                    DataTable dtTPV = selectTpv("ValvaVan");
                    if (dtTPV != null && dtTPV.Rows.Count > 0)
                    {
                        //Realizar update
                        ps_order_stateDTO obRow = selectDTO(dtTPV.Rows[0].ItemArray[0].ToString());
                        // If selectDTO failed and returned null, this line throws, the outer catch
                        // yields false, and the lowercase lookup below never runs.
                        obRow.Invoice = "0";
                        Tools.EjecutaConsulta(update(obRow));

                    }
                    // Runs whether or not the first lookup found anything, so a database holding
                    // both spellings gets both states changed.
                    DataTable dtTPVMinuscula = selectTpv("valvavan");
                    if (dtTPVMinuscula != null && dtTPVMinuscula.Rows.Count > 0)
                    {
                        //Realizar update
                        ps_order_stateDTO obRow = selectDTO(dtTPVMinuscula.Rows[0].ItemArray[0].ToString());
                        obRow.Invoice = "0";
                        Tools.EjecutaConsulta(update(obRow));

                    }
                 
                    // Reached only when no step threw; it does not mean that a row was found or
                    // changed.
                    blDevolver = true;
                }
            }
            catch (Exception)
            {
                
                
            }
            return blDevolver;
        }


    }
}
