/*
 * Reads and writes rows of the order_carrier table, whose full name is the configured database
 * prefix followed by order_carrier. Each read opens a connection, runs a SELECT and closes the
 * connection in a finally block. If a read fails, it shows the message in a message box and
 * returns null. The write methods build the SQL text by concatenation or String.Format, record
 * that text through a log DAO together with the configured employee id, execute it, and return
 * true on success or false after showing the error. insertOrUpdate and save first look for an
 * existing row with the DTO's id_order, then choose between INSERT and UPDATE.
 */
using System;
using System.Linq;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using System.Data;
using System.Windows.Forms;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_order_carrierDAO : Accesobd
    {
        /// <summary>
        /// Table prefix, read once when the object is built. getByOrder, exist and save use this
        /// copy, while the other methods read the setting each time.
        /// </summary>
        String ps_ = Properties.Settings.Default.strBDPrefix;
        /// <summary>
        /// Log writer shared by the write methods. Each write passes the employee id setting, "0",
        /// the SQL text and a tag naming the operation.
        /// </summary>
        ps_idx_logDAO obLogDAO = new ps_idx_logDAO();


        /// <summary>
        /// Returns every row of the table. The connection is closed in finally on both the success
        /// and the error path.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_carrier;");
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
        /// Filters on id_order_invoice, comparing it with strId as a quoted string literal.
        /// </summary>
        public DataTable selectByIdOrderInvoice(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_carrier WHERE id_order_invoice = '" + strId + "';");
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
        /// Overload that filters on the primary key id_order_carrier.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "order_carrier WHERE id_order_carrier = '" + strId + "' ;");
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
        /// Upsert keyed by id_order. It fills empty fields first, looks up id_order, then executes
        /// and logs the chosen statement.
        /// </summary>
        public bool insertOrUpdate(ps_order_carrierDTO obNuevo)
        {
            try
            {               
                // Each empty field is given the text "0", so the quoted values in the SQL never
                // come out as ''.
                if (String.IsNullOrEmpty(obNuevo.Weight))
                {
                    obNuevo.Weight = "0";
                }
                if (String.IsNullOrEmpty(obNuevo.Shipping_cost_tax_excl))
                {
                    obNuevo.Shipping_cost_tax_excl = "0";
                }
                if (String.IsNullOrEmpty(obNuevo.Shipping_cost_tax_incl))
                {
                    obNuevo.Shipping_cost_tax_incl = "0";
                }
                if (String.IsNullOrEmpty(obNuevo.Tracking_number))
                {
                    obNuevo.Tracking_number = "0";
                }
                // Date_add falls back to the text NOW(). Only the UPDATE branch writes Date_add,
                // and it writes it unquoted, so an empty Date_add gives `date_add`=NOW() there.
                // The INSERT branch always writes NOW() whatever Date_add holds.
                if (String.IsNullOrEmpty(obNuevo.Date_add))
                {
                    obNuevo.Date_add = "NOW()";
                }

                String strConsulta = "";
                // id_order is appended unquoted into the lookup query. A null or empty result
                // selects the INSERT branch, and any value selects the UPDATE branch.
                if (String.IsNullOrEmpty(ejecutaConsultaGenericoCampo<String>("select id_order from `" + Properties.Settings.Default.strBDPrefix + "order_carrier` where id_order=" + obNuevo.Id_order)))
                {
                    strConsulta = "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "order_carrier` (`id_order`,`id_carrier`,`id_order_invoice`,`weight`,`shipping_cost_tax_excl`,`shipping_cost_tax_incl`,`tracking_number`,`date_add`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_order) + "','" + SqlTexto.Escapar(obNuevo.Id_carrier) + "','" + SqlTexto.Escapar(obNuevo.Id_order_invoice) + "','" + SqlTexto.Escapar(obNuevo.Weight) + "','" + SqlTexto.Escapar(obNuevo.Shipping_cost_tax_excl) + "','" + SqlTexto.Escapar(obNuevo.Shipping_cost_tax_incl) + "','" + SqlTexto.Escapar(obNuevo.Tracking_number) + "', NOW())";
                }
                else
                {
                    strConsulta = " Update `" + Properties.Settings.Default.strBDPrefix + "order_carrier` set `id_carrier`= '" + SqlTexto.Escapar(obNuevo.Id_carrier) + "',`id_order_invoice`='" +
                        SqlTexto.Escapar(obNuevo.Id_order_invoice) + "',`weight`='" + SqlTexto.Escapar(obNuevo.Weight) + "',`shipping_cost_tax_excl`='" + SqlTexto.Escapar(obNuevo.Shipping_cost_tax_excl) + "',`shipping_cost_tax_incl`='" + SqlTexto.Escapar(obNuevo.Shipping_cost_tax_incl) + "',`tracking_number`='" + SqlTexto.Escapar(obNuevo.Tracking_number) + "',`date_add`=" + obNuevo.Date_add +
                        " where id_order='" + SqlTexto.Escapar(obNuevo.Id_order) + "'; ";
                }


                // Runs before the log call, so a command that throws leaves no log entry for this
                // method.
                this.ejecutarComando(strConsulta);
                this.obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strConsulta,"order_Carrier.insert/update");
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

        /// <summary>
        /// Inside a transaction, rewrites every column of the row matched by id_order_carrier,
        /// including id_order itself. Every value is quoted and escaped.
        /// </summary>
        public bool update(ps_order_carrierDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                String strConsulta = "Update `" + Properties.Settings.Default.strBDPrefix + "order_carrier` set `id_order`='" + SqlTexto.Escapar(obActualizar.Id_order) + "', `id_carrier`='" + SqlTexto.Escapar(obActualizar.Id_carrier) +
                    "', `id_order_invoice`='" + SqlTexto.Escapar(obActualizar.Id_order_invoice) + "', `weight`='" + SqlTexto.Escapar(obActualizar.Weight) + "', `shipping_cost_tax_excl`='" + SqlTexto.Escapar(obActualizar.Shipping_cost_tax_excl) +
                    "', `shipping_cost_tax_incl`='" + SqlTexto.Escapar(obActualizar.Shipping_cost_tax_incl) + "', `tracking_number`='" + SqlTexto.Escapar(obActualizar.Tracking_number) + "', `date_add`='" + SqlTexto.Escapar(obActualizar.Date_add) 
                    + "'  where `id_order_carrier`= '" + SqlTexto.Escapar(obActualizar.Id_order_carrier) + "';";
                // Logs before executing, so a statement that then fails is still logged, and the
                // catch rolls back.
                obLogDAO.insert(Properties.Settings.Default.strIdEmpleado,"0", strConsulta, "order_carrier.update");
                this.ejecutarComando(strConsulta);

                // Commits only after the command has run without throwing.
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

        /// <summary>
        /// Passes the query to View.Tools, which builds a ps_order_carrierDTO from the result.
        /// id_order goes into the query unquoted, so it must be numeric text.
        /// </summary>
        public ps_order_carrierDTO getByOrder(String id_order)
        {
            return View.Tools.ejecutaConsultaGenericoObjeto<ps_order_carrierDTO>("select * from " + ps_ + "order_carrier where id_order=" + id_order);
        }

        /// <summary>
        /// Uses SELECT EXISTS to ask the database whether any row has obj.Id_order. Any exception
        /// returns false, which makes save take the INSERT branch.
        /// </summary>
        private bool exist(ps_order_carrierDTO obj)
        {
            try
            {
                String strQuery = string.Format("SELECT EXISTS(select * from {0}order_carrier as oc where oc.id_order={1}) AS flag ;",
                    ps_, obj.Id_order, obj.Id_carrier);
                abrirConexion(false, false);
                return ValvaVan.View.Tools.ejecutaConsultaGenericoCampo<Boolean>(strQuery);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Upsert keyed by id_order that uses exist to choose between UPDATE and INSERT. It returns
        /// false after showing the error when the command fails.
        /// </summary>
        public bool save(ps_order_carrierDTO obj)
        {
            try
            {
                this.abrirConexion(false, false);

                // Each empty field becomes "0". Decimal commas in weight and the two costs become
                // dots, so a Weight of "1,5" is written as 1.5. The UPDATE text keys on {2}
                // (id_order) and leaves id_order_invoice unchanged. Placeholder {1}
                // (Id_order_carrier) appears in neither template. Date_add is inserted as given
                // inside quotes.
                String strComando = String.Format(exist(obj) ? " UPDATE {0}order_carrier SET id_carrier={3}, weight={5}, shipping_cost_tax_excl={6}, shipping_cost_tax_incl={7}, tracking_number='{8}', date_add='{9}' WHERE id_order={2}; " : " INSERT INTO {0}order_carrier ( id_order, id_carrier, id_order_invoice, weight, shipping_cost_tax_excl, shipping_cost_tax_incl, tracking_number, date_add) VALUES ( {2}, {3}, {4}, '{5}', {6}, {7}, '{8}', '{9}'); ", ps_, String.IsNullOrEmpty(obj.Id_order_carrier) ? "0" : obj.Id_order_carrier, String.IsNullOrEmpty(obj.Id_order) ? "0" : obj.Id_order, String.IsNullOrEmpty(obj.Id_carrier) ? "0" : obj.Id_carrier, String.IsNullOrEmpty(obj.Id_order_invoice) ? "0" : obj.Id_order_invoice, String.IsNullOrEmpty(obj.Weight) ? "0" : obj.Weight.Replace(',', '.'), String.IsNullOrEmpty(obj.Shipping_cost_tax_excl) ? "0" : obj.Shipping_cost_tax_excl.Replace(',', '.'), String.IsNullOrEmpty(obj.Shipping_cost_tax_incl) ? "0" : obj.Shipping_cost_tax_incl.Replace(',', '.'), String.IsNullOrEmpty(obj.Tracking_number) ? "0" : SqlTexto.Escapar(obj.Tracking_number), obj.Date_add);

                // Logs the statement before executing it, the same order update uses.
                obLogDAO.insert(Properties.Settings.Default.strIdEmpleado, "0", strComando, "order_Carrier.save");
                this.ejecutarComando(strComando);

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


    }
}
