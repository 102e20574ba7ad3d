/*
 * Reads and writes shop customer records in a database whose table names all begin with a
 * configurable prefix, serving customer lists, counts, lookups and reports to the WinForms views.
 * Most query methods follow one pattern: open the connection from the Accesobd base, run a single
 * SELECT, close the connection in a finally block, and on error show the message in a MessageBox
 * and return null or 0. The insert, update and delete builders execute nothing and return SQL text
 * for the caller to run; two of them also hand that text to sincronizarDAO when the embedded mode
 * setting is on. Shop scoping depends on the group's share_customer flag: shared groups filter by
 * id_shop_group, others by the selected shop list. CheckSIRET and the Modelo 347 report are
 * self-contained helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System.Windows.Forms;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Clase que gobierna el acceso a datos. En concreto
    /// permite la carga en la tabla del control SuperGridControl la lista
    /// de clientes de la BD.
    /// </summary>

    class ps_customerDAO : Accesobd
    {
        /// <summary>
        /// Table prefix read once when the object is created, so methods that use ps_ keep that
        /// value even if the setting changes later; methods that read Settings.Default.strBDPrefix
        /// directly pick up the current value on every call.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a single-quoted SQL
        /// literal, for example O'Brien becomes O''Brien and a\b becomes a\\b; null is returned
        /// unchanged, and concatenating null into a C# string adds nothing, so the literal ends up
        /// as ''.
        /// </summary>
        private static string Escapar(string valor)
        {
            if (valor == null)
                return null;
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns every row of the customer table, including rows flagged deleted, or null after
        /// showing the error.
        /// </summary>
        public DataTable select()
        {
            try
            {

                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customer;");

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
        /// Counts non-deleted customers under the same shop scope and filter used by selectShort,
        /// so a caller can size a list before loading it; returns 0 when the query fails.
        /// </summary>
        public int getNumeroCoincidencias(int id_shop_group,int id_shop, string registros, string filtroEspecial = "")
        {
            try
            {
               // share_customer decides the scope: when the group shares customers the count
               // filters on the group, otherwise on the configured shop list.
               bool ShareCustomer= View.Tools.ejecutaConsultaGenericoCampo<bool>(String.Format("select share_customer from {0}shop_group where id_shop_group={1}", ps_, id_shop_group));
               // An empty shop list is replaced by "0" so the IN clause never becomes IN(), which
               // is a syntax error; filtroEspecial is raw SQL appended after the scope condition
               // and must start with its own AND.
               return View.Tools.ejecutaConsultaGenericoCampo<int>("Select count(1) from " + ps_ +"customer as c left join "+ps_+ "idx_customer_extra_info as icei on(c.id_customer = icei.id_customer) where c.`deleted` = 0 " + (ShareCustomer ? " AND c.id_shop_group = " + id_shop_group :
                                                                                              "AND c.id_shop IN(" + ((string.IsNullOrEmpty(Settings.Default.strTiendasSeleccionadas)) ? "0" : Settings.Default.strTiendasSeleccionadas) + ")") + " " + filtroEspecial + " ORDER BY c.id_customer DESC");        
                    
            }
            catch (Exception ex)
            {
                // A lost connection while the last-connection option is on is treated separately
                // from other errors, because the user is offered the chance to disable that
                // option.
                if ((ex.Message.ToLower().Contains("lost connection")) && Settings.Default.blClientConnections)
                {
                    // Answering Yes throws an ArgumentException carrying the marker text "cambiar
                    // checkClientConnections", so the reaction is left to whatever catches it;
                    // answering No falls through to return 0 without a second message.
                    if (MessageBox.Show("Su base de datos ha tardado en contestar, ¿Desea desactivar la opción Mostrar últimas conexiones y reintentarlo?", "Pérdida de conexión",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        throw new ArgumentException("cambiar checkClientConnections");

                }
                else
                    MessageBox.Show(ex.Message);
                return 0;
            }

        }
        /// <summary>
        /// Loads the customer list for the grid, newest id first, in a full form with spend,
        /// extra-info and optional last-connection columns, or a simplified form with only the
        /// customer table's own columns.
        /// </summary>
        public DataTable selectShort(int id_shop_group,int id_shop, string registros, bool simplificada, string filtroEspecial = "")
        {
            string limitRegistros = "";
            if (registros == "Todos")
                limitRegistros = "";
            else
                limitRegistros = " LIMIT " + registros;
            // Computed before the try block, so a failure while reading share_customer reaches the
            // caller instead of the message box.
            bool ShareCustomer= View.Tools.ejecutaConsultaGenericoCampo<bool>(String.Format("select share_customer from {0}shop_group where id_shop_group={1}", ps_, id_shop_group));
            try
            {
                this.abrirConexion();
                // The age column subtracts birth year from current year, then subtracts 1 more
                // when the current MM-DD string sorts before the birthday's, meaning the birthday
                // has not come yet this year; a birthday with year 0 takes the first branch
                // instead of this calculation.
                string cadConsulta = "SELECT A.`id_customer`,`id_gender`,`firstname`,`lastname`,`email`,IF (YEAR(`birthday`) = 0, '' - '',(YEAR(CURRENT_DATE)-YEAR(`birthday`)) - (RIGHT(CURRENT_DATE, 5) < RIGHT(`birthday`, 5))) AS `age`,`active`,`newsletter`,`date_add`,`id_default_group`";
                // total_spent sums total_paid_real divided by conversion_rate over valid orders,
                // putting amounts in different currencies on one scale; a customer with no valid
                // orders gets NULL.
                cadConsulta += ",( SELECT SUM(total_paid_real / conversion_rate) FROM " + Settings.Default.strBDPrefix + "orders o WHERE o.id_customer = A.id_customer ";
                cadConsulta += " AND o.valid = 1 )as total_spent";
                cadConsulta += ",icei.anio_347_enviado as anio_enviado, icei.fecha_firma_sepa as firma_sepa ";

                // The per-customer last-connection subquery is the costly part, added only when
                // blClientConnections is on; the lost-connection dialog below offers to turn it
                // off.
                if(Settings.Default.blClientConnections)
                 cadConsulta +=" ,(SELECT c.date_add FROM " + Settings.Default.strBDPrefix + "guest g LEFT JOIN "+Settings.Default.strBDPrefix+"connections c ON c.id_guest = g.id_guest WHERE g.id_customer = A.id_customer ORDER BY c.date_add DESC LIMIT 1 ) as connect";
                cadConsulta += " ";
                cadConsulta += " from ";
                // The left join keeps customers that have no idx_customer_extra_info row, leaving
                // anio_enviado and firma_sepa NULL for them.
                cadConsulta += Settings.Default.strBDPrefix + "customer as A" + "  left join "+Settings.Default.strBDPrefix + "idx_customer_extra_info " + "as icei on(A.id_customer = icei.id_customer) where A.`deleted` = 0 " + (ShareCustomer ? " AND A.id_shop_group = " + id_shop_group :
                                                                                              "AND A.id_shop IN(" + ((string.IsNullOrEmpty(Settings.Default.strTiendasSeleccionadas)) ? "0" : Settings.Default.strTiendasSeleccionadas) + ")") + filtroEspecial + " ORDER BY A.id_customer DESC " + limitRegistros + "; ";

                // The simplified query replaces the full one entirely, so it has no total_spent,
                // extra-info or connect columns, and callers must not expect them.
                if (simplificada)
                {
                    string opt = "SELECT A.`id_customer`,`id_gender`,`firstname`,`lastname`,`email`,IF (YEAR(`birthday`) = 0, '' - '',(YEAR(CURRENT_DATE)-YEAR(`birthday`)) - (RIGHT(CURRENT_DATE, 5) < RIGHT(`birthday`, 5))) AS `age`,`active`,`newsletter`,`date_add`,`id_default_group`";
                    opt += " from " ;
                       opt += Settings.Default.strBDPrefix + "customer as A" + " where A.`deleted` = 0 " + (ShareCustomer ? " AND A.id_shop_group = " + id_shop_group :
                                                                                              "AND A.id_shop IN(" + ((string.IsNullOrEmpty(Settings.Default.strTiendasSeleccionadas)) ? "0" : Settings.Default.strTiendasSeleccionadas) + ")")  + filtroEspecial + " ORDER BY A.id_customer DESC " + limitRegistros + "; ";
                    
                    cadConsulta =opt;
                }
                return this.ejecutarConsulta(cadConsulta);

            }
            catch (Exception ex)
            {
                if ((ex.Message.ToLower().Contains("lost connection")) && Settings.Default.blClientConnections)
                {
                    if (MessageBox.Show("Su base de datos ha tardado en contestar, ¿Desea desactivar la opción Mostrar últimas conexiones y reintentarlo?", "Pérdida de conexión",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        throw new ArgumentException("cambiar checkClientConnections");

                }
                else
                    MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }


        }
        /// <summary>
        /// Lists the non-deleted customers who belong to one group through the customer_group link
        /// table, newest id first, with the same LIMIT rule as selectShort.
        /// </summary>
        public DataTable selectShortPorGrupo(string registros, string id_group, bool simplified, string filtroEspecial = "")
        {
            string limitRegistros = "";
            if (registros == "Todos")
                limitRegistros = "";
            else
                limitRegistros = " LIMIT " + registros;
            try
            {
                this.abrirConexion();
                DataTable dt;
                if (!simplified)
                {
                    // Unlike selectShort, total_spent here only counts orders from the selected
                    // shops, and the connect column is always included in the full form.
                    dt = this.ejecutarConsulta("SELECT A.id_customer,`id_gender`,`firstname`,`lastname`,`email`,IF (YEAR(`birthday`) = 0, '' - '',(YEAR(CURRENT_DATE)-YEAR(`birthday`)) - (RIGHT(CURRENT_DATE, 5) < RIGHT(`birthday`, 5))) AS `age`,`active`,`newsletter`,`date_add`,`id_default_group`" +
                    ",( SELECT SUM(total_paid_real / conversion_rate) FROM " + Settings.Default.strBDPrefix + "orders o WHERE o.id_customer = A.id_customer AND o.id_shop IN (" + ((string.IsNullOrEmpty(Settings.Default.strTiendasSeleccionadas)) ? "0" : Settings.Default.strTiendasSeleccionadas) + ") AND o.valid = 1 ) as total_spent, ( SELECT c.date_add FROM " + Settings.Default.strBDPrefix + "guest g LEFT JOIN " + Settings.Default.strBDPrefix + "connections c ON c.id_guest = g.id_guest WHERE g.id_customer = A.id_customer ORDER BY c.date_add DESC LIMIT 1 ) as connect" +
                    " from " + Settings.Default.strBDPrefix + "customer as A" + " inner join " + Settings.Default.strBDPrefix + "customer_group as B on A.id_customer = B.id_customer and B.id_group = '" + Escapar(id_group) + "' where `deleted` = 0 " + filtroEspecial + " ORDER BY id_customer DESC " + limitRegistros + ";", true);
                }
                else
                {
                    dt = this.ejecutarConsulta("SELECT A.id_customer,`id_gender`,`firstname`,`lastname`,`email`,IF (YEAR(`birthday`) = 0, '' - '',(YEAR(CURRENT_DATE)-YEAR(`birthday`)) - (RIGHT(CURRENT_DATE, 5) < RIGHT(`birthday`, 5))) AS `age`,`active`,`newsletter`,`date_add`,`id_default_group` " +
                    " from " + Settings.Default.strBDPrefix + "customer as A" + " inner join " + Settings.Default.strBDPrefix + "customer_group as B on A.id_customer = B.id_customer and B.id_group = '" + Escapar(id_group) + "' where `deleted` = 0 " + filtroEspecial + " ORDER BY id_customer DESC " + limitRegistros + ";", true);
                }
    
    
    
                return dt;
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
        /// Returns a short list of id, names, email and default group for pickers, optionally
        /// scoped to a shop or group and narrowed by extra SQL.
        /// </summary>
        public DataTable selectResume(int id_shop_group,int id_shop, string extra = "")
        {
            try
            {
                bool ShareCustomer= View.Tools.ejecutaConsultaGenericoCampo<bool>(String.Format("select share_customer from {0}shop_group where id_shop_group={1}", ps_, id_shop_group));
                this.abrirConexion();
                DataTable dt;
                // id_shop_group 0 disables scoping; otherwise, for example, group 2 sharing
                // customers gives "AND id_shop_group = 2 " and a non-sharing group with shop 3
                // gives "AND id_shop=3 ".
                string queryShareCustomer = (id_shop_group == 0) ? "" : "AND" + (ShareCustomer ? " id_shop_group = " + id_shop_group : " id_shop=" + id_shop) + " ";
                // extra is placed directly before ORDER BY with no space added, so it must end
                // with its own trailing space.
                if (extra != "")
                {
                    dt = this.ejecutarConsulta("SELECT `id_customer`,`firstname`,`lastname`,`email`,`id_default_group` from " + Settings.Default.strBDPrefix + "customer where `deleted` = 0 " + queryShareCustomer + extra + "ORDER BY id_customer DESC;");
                }
                else
                {
                    dt = this.ejecutarConsulta("SELECT `id_customer`,`firstname`,`lastname`,`email`,`id_default_group` from " + Settings.Default.strBDPrefix + "customer where `deleted` = 0 " + queryShareCustomer + " ORDER BY id_customer DESC;");
                }


                return dt;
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
        /// Same short list as selectResume, limited to customers that have no row in
        /// customer_credit.
        /// </summary>
        public DataTable selectResumeCredito(int id_shop_group, int id_shop)
        {
            try
            {
                bool ShareCustomer = View.Tools.ejecutaConsultaGenericoCampo<bool>(String.Format("select share_customer from {0}shop_group where id_shop_group={1}", ps_, id_shop_group));
                string queryShareCustomer = (id_shop_group == 0) ? "" : "AND" + (ShareCustomer ? " id_shop_group = " + id_shop_group : " id_shop=" + id_shop) + " ";
                this.abrirConexion();
                // The LEFT JOIN combined with "B.id_customer is null" keeps only customers without
                // a matching customer_credit row.
                return this.ejecutarConsulta("SELECT A.`id_customer`,A.`firstname`,A.`lastname`,A.`email`,A.`id_default_group` from " + Settings.Default.strBDPrefix + "customer as A LEFT JOIN " + Settings.Default.strBDPrefix + "customer_credit as B ON A.id_customer = B.id_customer WHERE B.id_customer is null AND A.`deleted` = 0 " + queryShareCustomer + " AND A.id_customer ORDER BY A.id_customer DESC;");
               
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
        /// Fetches all columns of one customer by id, deleted or not; an unknown id gives an empty
        /// table rather than null.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {

                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customer WHERE id_customer = '" + Escapar(strId) + "' ;");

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
        /// Same lookup as select(string), but run against either the online or the local
        /// connection, chosen by the online flag.
        /// </summary>
        public DataTable select2plano(string strId, bool online = false)
        {
            try
            {
                DataTable dtTemp;
                if (online)
                {
                    this.abrirConexionOnline();
                    dtTemp = this.ejecutarConsultaOnline("SELECT * from " + Settings.Default.strBDPrefix + "customer WHERE id_customer = '" + Escapar(strId) + "' ;");
                }
                else
                {
                    this.abrirConexionLocal();
                    dtTemp = this.ejecutarConsultaLocal("SELECT * from " + Settings.Default.strBDPrefix + "customer WHERE id_customer = '" + Escapar(strId) + "' ;");
                }
                return dtTemp;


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
        /// Looks up customers by exact email; more than one row can come back if the email is
        /// repeated.
        /// </summary>
        public DataTable selectCorreo(string strId)
        {
            try
            {

                this.abrirConexion();
                return this.ejecutarConsulta("SELECT `id_customer`,`firstname`,`lastname`,`email`,`id_default_group` from " + Settings.Default.strBDPrefix + "customer WHERE email = '" + Escapar(strId) + "' ;");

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


        /*
         * Clase que gobierna el alta de clientes desde el mantenimiento.
         */
        public string insert(ps_customerDTO obNuevo)
        {
            // Turns a null Note into an empty string before building the statement, so the later
            // Note.Replace call cannot throw.
            if (string.IsNullOrEmpty(obNuevo.Note))
                obNuevo.Note = "";
            // With no Id_customer the id_customer column is left out of the statement and the
            // database chooses the id; otherwise the given id is written explicitly.
            if (string.IsNullOrEmpty(obNuevo.Id_customer))
            {
                // Every value, numbers included, is written as a quoted literal, and the method
                // only returns the statement text without running it.
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "customer` (`id_shop_group`,`id_shop`,`id_gender`,`id_default_group`,`id_lang`,`id_risk`,`company`,`siret`,`ape`,`firstname`,`lastname`,`email`,`passwd`,`last_passwd_gen`,`birthday`,`newsletter`,`ip_registration_newsletter`,`newsletter_date_add`,`optin`,`website`,`outstanding_allow_amount`,`show_public_prices`,`max_payment_days`,`secure_key`,`note`,`active`,`is_guest`,`deleted`,`date_add`,`date_upd`) VALUES('"
                    + obNuevo.Id_shop_group + "','"
                    + obNuevo.Id_shop + "','"
                    + obNuevo.Id_gender + "','"
                    + obNuevo.Id_default_group + "','"
                    + obNuevo.Id_lang + "','"
                    + obNuevo.Id_risk + "','"
                    + (obNuevo.Company == null ? "" : obNuevo.Company.Replace("'", "''")) + "','"
                    + Escapar(obNuevo.Siret) + "','"
                    + Escapar(obNuevo.Ape) + "','"
                    + Escapar(obNuevo.Firstname) + "','"
                    + Escapar(obNuevo.Lastname) + "','"
                    + Escapar(obNuevo.Email) + "','"
                    + obNuevo.Passwd + "','"
                    + obNuevo.Last_passwd_gen + "','"
                    + obNuevo.Birthday + "','"
                    + obNuevo.Newsletter + "','"
                    + obNuevo.Ip_registration_newsletter + "','"
                    + obNuevo.Newsletter_date_add + "','"
                    + obNuevo.Optin + "','"
                    + Escapar(obNuevo.Website) + "','"
                    + obNuevo.Outstanding_allow_amount + "','"
                    + obNuevo.Show_public_prices + "','"
                    + obNuevo.Max_payment_days + "','"
                    + obNuevo.Secure_key + "','"
                    + (obNuevo.Note == null ? "" : obNuevo.Note.Replace("'", "''")) + "','"
                    + obNuevo.Active + "','"
                    + obNuevo.Is_guest + "','"
                    + obNuevo.Deleted + "','"
                    + obNuevo.Date_add + "','"
                    + obNuevo.Date_upd + "');";
            }
            else
            {
                return "INSERT INTO `" + Settings.Default.strBDPrefix + "customer` (`id_customer`,`id_shop_group`,`id_shop`,`id_gender`,`id_default_group`,`id_lang`,`id_risk`,`company`,`siret`,`ape`,`firstname`,`lastname`,`email`,`passwd`,`last_passwd_gen`,`birthday`,`newsletter`,`ip_registration_newsletter`,`newsletter_date_add`,`optin`,`website`,`outstanding_allow_amount`,`show_public_prices`,`max_payment_days`,`secure_key`,`note`,`active`,`is_guest`,`deleted`,`date_add`,`date_upd`) VALUES('"
                    + Escapar(obNuevo.Id_customer) + "','"
                    + obNuevo.Id_shop_group + "','"
                    + obNuevo.Id_shop + "','"
                    + obNuevo.Id_gender + "','"
                    + obNuevo.Id_default_group + "','"
                    + obNuevo.Id_lang + "','"
                    + obNuevo.Id_risk + "','"
                    + Escapar(obNuevo.Company) + "','"
                    + Escapar(obNuevo.Siret) + "','"
                    + Escapar(obNuevo.Ape) + "','"
                    + Escapar(obNuevo.Firstname) + "','"
                    + Escapar(obNuevo.Lastname) + "','"
                    + Escapar(obNuevo.Email) + "','"
                    + obNuevo.Passwd + "','"
                    + obNuevo.Last_passwd_gen + "','"
                    + obNuevo.Birthday + "','"
                    + obNuevo.Newsletter + "','"
                    + obNuevo.Ip_registration_newsletter + "','"
                    + obNuevo.Newsletter_date_add + "','"
                    + obNuevo.Optin + "','"
                    + Escapar(obNuevo.Website) + "','"
                    + obNuevo.Outstanding_allow_amount + "','"
                    + obNuevo.Show_public_prices + "','"
                    + obNuevo.Max_payment_days + "','"
                    + obNuevo.Secure_key + "','"
                    + obNuevo.Note.Replace("'", "''") + "','"
                    + obNuevo.Active + "','"
                    + obNuevo.Is_guest + "','"
                    + obNuevo.Deleted + "','"
                    + obNuevo.Date_add + "','"
                    + obNuevo.Date_upd + "');";
            }
        }

        /// <summary>
        /// Builds an UPDATE covering every editable column for the customer matched by Id_customer;
        /// date_add is left out, so the creation date is kept.
        /// </summary>
        public string update(ps_customerDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "customer` set `id_shop_group`='" + obActualizar.Id_shop_group +
                "', `id_shop`='" + obActualizar.Id_shop +
                "', `id_gender`='" + obActualizar.Id_gender +
                "', `id_default_group`='" + obActualizar.Id_default_group +
                "', `id_lang`='" + obActualizar.Id_lang +
                "', `id_risk`='" + obActualizar.Id_risk +
                "', `company`='" + Escapar(obActualizar.Company) +
                "', `siret`='" + Escapar(obActualizar.Siret) +
                "', `ape`='" + Escapar(obActualizar.Ape) +
                "', `firstname`='" + Escapar(obActualizar.Firstname) +
                "', `lastname`='" + Escapar(obActualizar.Lastname) +
                "', `email`='" + Escapar(obActualizar.Email) +
                "', `passwd`='" + obActualizar.Passwd +
                "', `last_passwd_gen`='" + obActualizar.Last_passwd_gen +
                "', `birthday`='" + obActualizar.Birthday +
                "', `newsletter`='" + obActualizar.Newsletter +
                "', `ip_registration_newsletter`='" + obActualizar.Ip_registration_newsletter +
                "', `newsletter_date_add`='" + obActualizar.Newsletter_date_add +
                "', `optin`='" + obActualizar.Optin +
                "', `website`='" + Escapar(obActualizar.Website) +
                "', `outstanding_allow_amount`='" + obActualizar.Outstanding_allow_amount +
                "', `show_public_prices`='" + obActualizar.Show_public_prices +
                "', `max_payment_days`='" + obActualizar.Max_payment_days +
                "', `secure_key`='" + obActualizar.Secure_key +
                "', `note`='" + Escapar(obActualizar.Note) +
                "', `active`='" + obActualizar.Active +
                "', `is_guest`='" + obActualizar.Is_guest +
                "', `deleted`='" + obActualizar.Deleted +
                "', `date_upd`='" + obActualizar.Date_upd +
                "'  where `id_customer`= '" + Escapar(obActualizar.Id_customer) + "';";
        }

        /// <summary>
        /// Builds an UPDATE touching only names, email, newsletter and active, leaving the rest of
        /// the record as it is.
        /// </summary>
        public string updateInline(ps_customerDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "customer` set " +
                "`firstname`='" + Escapar(obActualizar.Firstname) +
                "', `lastname`='" + Escapar(obActualizar.Lastname) +
                "', `email`='" + Escapar(obActualizar.Email) +
                "', `newsletter`='" + obActualizar.Newsletter +
                "', `active`='" + obActualizar.Active +
                "' where `id_customer`= '" + Escapar(obActualizar.Id_customer) + "';";
        }

        /// <summary>
        /// Builds the statement that moves every customer whose default group is the given group to
        /// default group 1, and returns it for the caller to run.
        /// </summary>
        public string updateGroup(ps_groupDTO obActualizar)
        {
            //Primero cambio a los clientes de este grupo a default 1.
            string cadConsultaCambioDefault = "Update `" + Settings.Default.strBDPrefix + "customer` set " +
        "`id_default_group`='1' where `id_default_group`= '" + obActualizar.Id_group + "';";

            // In embedded mode the same statement is also passed to
            // sincronizarDAO.Inserta_deleteLocal before it is returned.
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sinc = new sincronizarDAO();
                sinc.Inserta_deleteLocal(cadConsultaCambioDefault);
            }

            return cadConsultaCambioDefault;
        }

        /// <summary>
        /// Marks the customer as deleted rather than removing the row; the list, count and resume
        /// queries all filter on deleted = 0, so the customer disappears from them.
        /// </summary>
        public string delete(string id)
        {
            string cadConsulta= "Update `" + Settings.Default.strBDPrefix + "customer` set `deleted`='1' where `id_customer`= '" + Escapar(id) + "';";
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sinc = new sincronizarDAO();
                sinc.Inserta_deleteLocal(cadConsulta);
            }

            return cadConsulta;
        }

        /// <summary>
        /// Report of customers filtered by inclusive id range, inclusive date_add range, age range
        /// and group membership, with DISTINCT collapsing customers that match through several
        /// groups.
        /// </summary>
        public System.Data.DataTable Informe(string strDateAddIni, string strDateAddFin, string strIdIni, string strIdFin, string strGrupos, string strEdadDesde, string strEdadHasta)
        {
            try
            {
                this.abrirConexion();
                // The age filter works on birth years only: with current year Y, desde 18 and
                // hasta 30 it keeps birth years from Y-30 to Y-18; strGrupos is inserted as is and
                // must be a comma-separated id list.
                return this.ejecutarConsulta("SELECT Distinct A.`id_customer` as id,A.`firstname` as Nombre,A.`lastname` as Apellidos,A.`email` as Email ,IF (YEAR(`birthday`) = 0, '' - '',(YEAR(CURRENT_DATE)-YEAR(`birthday`)) - (RIGHT(CURRENT_DATE, 5) < RIGHT(`birthday`, 5))) AS `Edad` from " + Settings.Default.strBDPrefix + "customer as A, " + Settings.Default.strBDPrefix + "customer_group as B WHERE A.id_customer BETWEEN '" + Escapar(strIdIni) + "' AND '" + Escapar(strIdFin) + "' AND A.date_add BETWEEN '" + Escapar(strDateAddIni) + "' AND '" + Escapar(strDateAddFin) + "' AND A.id_customer = B.id_customer AND YEAR(now())-'" + Escapar(strEdadDesde) + "' >= YEAR(A.birthday) AND YEAR(now())-'" + Escapar(strEdadHasta) + "' <= YEAR(A.birthday)  AND B.id_group in (" + strGrupos + ")  ;");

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
        /// Returns the text of a query selecting the groups of one customer, not its result.
        /// </summary>
        public string getGroup(string id_customer)
        {
            string max = "";
            try
            {
                this.abrirConexion();

                max = "SELECT id_group from " + Settings.Default.strBDPrefix + "customer_group where id_customer='" + Escapar(id_customer) + "'";
            }
            catch (Exception)
            {

            }
            return max;

        }

        /// <summary>
        /// Validates a 14-digit SIRET with a Luhn checksum; an empty or null value counts as valid,
        /// any other length as invalid, and the characters are assumed to be digits.
        /// </summary>
        public bool CheckSIRET(string siret)
        {
            bool bValid = false;
            if (!string.IsNullOrEmpty(siret))
            {
                if (siret.Length == 14)
                {
                    int Suma = 0;
                    int Digitos = 14;     // cantidad dígitos a verificar
                    for (int i = 0; i != Digitos; i++)
                    {
                        // Weight is 2 at even indexes and 1 at odd ones; a doubled digit of 10 or
                        // more has 9 taken off, which equals the sum of its digits.
                        int n = ((i + 1) % 2 + 1) * (siret[i] - '0');
                        if (n >= 10)
                        {
                            n -= 9;
                        }
                        Suma += n;
                    }
                    // Example: "00000000000018" gives 1 doubled at index 12 = 2 plus 8 at index 13
                    // = 8, total 10, so it is valid.
                    bValid = ((Suma % 10 == 0));
                }
            }
            else { bValid = true;}
            return bValid;
        }

        /// <summary>
        /// Builds the per-customer yearly invoicing report, with a total and four quarterly totals,
        /// keeping only customers whose yearly total reaches checkQuantity.
        /// </summary>
        public DataTable GetCustomersModelo347(int anio,decimal checkQuantity)
        {
          // For year N, the last quarter and the whole-year range end at the start of N+1.
          int ultimoAnio=anio+1;

          string cadConsulta = ""; 
          cadConsulta += "select " + anio +" as year, c.id_customer,CONCAT(c.firstname,' ',c.lastname) As nombre_cliente,Round(sum(oi.total_paid_tax_incl),2) as Importe,";
            cadConsulta +="ifnull(t1.`1-trimestre`,0) as `1-trimestre`, ";
            cadConsulta +="ifnull(t2.`2-trimestre`,0) as `2-trimestre`, ";
            cadConsulta +="ifnull(t3.`3-trimestre`,0) as `3-trimestre`, ";
            cadConsulta +="ifnull(t4.`4-trimestre`,0) as `4-trimestre` ";
            cadConsulta += "from " + ps_ + "order_invoice as oi inner join " + ps_ + "orders as o on (o.id_order = oi.id_order) ";
            cadConsulta += "inner join " + ps_ + "customer as c on (c.id_customer = o.id_customer)";

            // Each of t1 to t4 sums invoices per customer for one quarter; they are left-joined so
            // a customer with no invoices in a quarter gets NULL there, which ifnull turns into 0.
            cadConsulta += "left join (select c.id_customer,Round(sum(oi.total_paid_tax_incl),2) as `1-trimestre` ";
            cadConsulta += "from " + ps_ + "order_invoice as oi inner join " + ps_ + "orders as o on (o.id_order = oi.id_order) ";
            cadConsulta += "inner join " + ps_ + "customer as c on (c.id_customer = o.id_customer) where ";
            // oi.number != 0 is repeated in every subquery and in the outer WHERE, so invoices
            // with number 0 never count toward any total.
            cadConsulta += "o.invoice_date BETWEEN '" + anio + "-01-01 00:00:00' and '" + anio + "-04-01 00:00:00' and oi.number != 0 group by o.id_customer) as t1 on (t1.id_customer = o.id_customer) ";
            cadConsulta += "left join (select c.id_customer,Round(sum(oi.total_paid_tax_incl),2) as `2-trimestre` ";
            cadConsulta += "from " + ps_ + "order_invoice as oi inner join " + ps_ + "orders as o on (o.id_order = oi.id_order) ";
            cadConsulta += "inner join " + ps_ + "customer as c on (c.id_customer = o.id_customer) where ";
            cadConsulta += "o.invoice_date BETWEEN '" + anio + "-04-01 00:00:00' and '" + anio + "-07-01 00:00:00' and oi.number != 0 group by o.id_customer) as t2 on (t2.id_customer = o.id_customer) ";
            cadConsulta += "left join (select c.id_customer,Round(sum(oi.total_paid_tax_incl),2) as `3-trimestre` ";
            cadConsulta += "from " + ps_ + "order_invoice as oi inner join " + ps_ + "orders as o on (o.id_order = oi.id_order) ";
            cadConsulta += "inner join " + ps_ + "customer as c on (c.id_customer = o.id_customer) where ";
            cadConsulta += "o.invoice_date BETWEEN '" + anio + "-07-01 00:00:00' and '" + anio + "-10-01 00:00:00' and oi.number != 0 group by o.id_customer) as t3 on (t3.id_customer = o.id_customer) ";
            cadConsulta += "left join (select c.id_customer,Round(sum(oi.total_paid_tax_incl),2) as `4-trimestre` ";
            cadConsulta += "from " + ps_ + "order_invoice as oi inner join " + ps_ + "orders as o on (o.id_order = oi.id_order) ";
            cadConsulta += "inner join " + ps_ + "customer as c on (c.id_customer = o.id_customer) where ";
            cadConsulta += "o.invoice_date BETWEEN '" + anio + "-10-01 00:00:00' and '" + ultimoAnio + "-01-01 00:00:00' and oi.number != 0 group by o.id_customer) as t4 on (t4.id_customer = o.id_customer) ";
            cadConsulta += "where o.invoice_date BETWEEN '" + anio + "-01-01 00:00:00' and '" + ultimoAnio + "-01-01 00:00:00' and oi.number != 0 group by o.id_customer having sum(oi.total_paid_tax_incl) >= '" + checkQuantity.ToString().Replace(".",",") + "' and 1";
            return this.ejecutarConsulta(cadConsulta);
        }

        /**
          * Método que devuelve un cliente en la base de datos por su Id.
          * 
          * @access public
          * @param int:id id cliente
          * @return ps_customerDTO
          * */

        public ps_customerDTO GetCustomerById(string id)
        {
            // The query result comes from Tools.ejecutaConsultaGenericoObjeto, filled from all
            // columns of the matching customer row.
            ps_customerDTO customer = new ps_customerDTO();
            string cadConsulta = "SELECT * from " + ps_ + "customer where id_customer='" + Escapar(id) + "'";
            return Tools.ejecutaConsultaGenericoObjeto<ps_customerDTO>(cadConsulta);         
        }

        /**
         * Método que carga todos los clientes dentro del sistema.
         * 
         * @access public
         * @param string:id_shops lista de tiendas en las que buscar.
         * @param string:limit limitación de resultados a devolver (LIMIT)
         * @return List<ps_customerDTO>
         * */
        public List<ps_customerDTO> GetListCustomers(string id_shops="0", string limit = "")
        {
            string sql_add = "";
            // "0" means no shop filter; any other value is pasted into the IN list and must be
            // comma-separated ids.
            if (id_shops != "0")
                sql_add = "where id_shop in ("+id_shops+")";

            List<ps_customerDTO> Datos = new List<ps_customerDTO>();

            // limit is appended as raw SQL, for example "LIMIT 10", and the empty default returns
            // every customer.
            string cadConsulta = "SELECT * from " + ps_ + "customer "+ sql_add+ " "+limit;
            return Tools.ejecutaConsultaGenericoTabla<ps_customerDTO>(cadConsulta);
        }
    }
}
