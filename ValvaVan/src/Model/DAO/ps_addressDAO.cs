/*
 * Reads and builds SQL for the address table, whose name is the configured table prefix plus
 * "address". Read methods open a connection from the Accesobd base, run one query and return a
 * DataTable. On any exception they show the message in a MessageBox and return null, and the
 * finally block closes the connection in both cases. Write methods only build and return a
 * statement string for the caller to execute, with each value passed through SqlTexto.Escapar and
 * wrapped in single quotes. Deletions also hand their statement to sincronizarDAO when the
 * embedded setting is on, and the last two methods map rows to ps_addressDTO objects through
 * Tools.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.Object;
using ValvaVan.View;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Every query method pairs its open call with cerrarConexion in finally, so the connection
    /// does not stay open after a read returns or fails.
    /// </summary>
    class ps_addressDAO : BD.Accesobd
    {
        /// <summary>
        /// Returns every row, including soft-deleted ones, since no deleted filter is applied.
        /// </summary>
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "address;", true);
            }
            catch (Exception E)
            {
                // Errors are not rethrown: callers receive null and must check for it before using
                // the table.
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                // Runs after the return value has been computed, so the DataTable is already
                // filled when the connection closes.
                this.cerrarConexion();
            }
        }

        public DataTable selectResume(string registros)
        {
            string reg = "";

            int limite;
            if (registros == "Todos")
            {
                reg = "";
            }
            else if (int.TryParse(registros, out limite))
            {
                // For "25" this yields " LIMIT 25", appended after ORDER BY so only the 25 highest
                // id_address values are kept.
                reg = " LIMIT " + limite;
            }
            try
            {
                this.abrirConexion(false, false);
                // The zero checks on id_manufacturer, id_supplier and id_warehouse keep only
                // addresses not tied to a manufacturer, supplier or warehouse. The inner join with
                // country_lang filtered by strIdLang gives one country name per row, so an address
                // whose country has no row in that language is dropped.
                return this.ejecutarConsulta("SELECT a.`id_address`, a.`firstname`, a.`lastname`, a.`address1`, a.`postcode`, a.`city`, a.`phone`, b.`name` FROM `" + Properties.Settings.Default.strBDPrefix + "address` As a " +
                                            "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "country_lang` as b ON a.`id_country`= b.`id_country` " +
                                            "WHERE a.`id_manufacturer` = 0 " +
                                            "AND a.`id_supplier` = 0 " +
                                            "AND a.`id_warehouse` = 0 " +
                                            "AND b.`id_lang` = " + Properties.Settings.Default.strIdLang + " " +
                                            "AND a.`deleted` = 0 " +
                                            "ORDER BY a.`id_address` DESC " + reg + ";", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Looks up one address by id with no deleted filter, so a soft-deleted address is still
        /// returned.
        /// </summary>
        public DataTable select(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "address WHERE id_address = '" + SqlTexto.Escapar(strId) + "' ;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// All non-deleted addresses of one customer with every column, unlike selectResumeCliente,
        /// which also joins the country name and excludes manufacturer, supplier and warehouse
        /// rows.
        /// </summary>
        public DataTable selectCliente(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "address WHERE `id_customer` = '" + SqlTexto.Escapar(strId) + "' and deleted = 0;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Same customer lookup but without the deleted filter, run against the online or the local
        /// database as chosen by online; the default false uses the local one.
        /// </summary>
        public DataTable selectCliente2plano(string strId, bool online = false)
        {
            try
            {
                DataTable dt;
                if (online == true)
                {
                    abrirConexionOnline();

                    dt = ejecutarConsultaOnline("SELECT * from " + Properties.Settings.Default.strBDPrefix + "address WHERE `id_customer` = '" + SqlTexto.Escapar(strId) + "' ;");
                }
                else
                {
                    abrirConexionLocal();

                    dt = ejecutarConsultaLocal("SELECT * from " + Properties.Settings.Default.strBDPrefix + "address WHERE `id_customer` = '" + SqlTexto.Escapar(strId) + "' ;");

                }
                return dt;
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                // cerrarConexion is called whichever of the two connections was opened.
                this.cerrarConexion();
            }
        }


        /// <summary>
        /// Returns at most one row for the id, deleted or not, through the default connection.
        /// </summary>
        public DataTable selectAddress(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from `" + Properties.Settings.Default.strBDPrefix + "address` WHERE `id_address` = '" + SqlTexto.Escapar(strId) + "' LIMIT 1;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Same query as selectAddress but always sent over the online connection.
        /// </summary>
        public DataTable selectAddress2Plano(String strId)
        {
            try
            {
                this.abrirConexionOnline();
                return this.ejecutarConsultaOnline("SELECT * from `" + Properties.Settings.Default.strBDPrefix + "address` WHERE `id_address` = '" + SqlTexto.Escapar(strId) + "' LIMIT 1;");
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Same columns, join and filters as selectResume, narrowed to one customer and without
        /// ordering or limit.
        /// </summary>
        public DataTable selectResumeCliente(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT a.`id_address`, a.`firstname`, a.`lastname`, a.`address1`, a.`postcode`, a.`city`, a.`phone`, b.`name` FROM `" + Properties.Settings.Default.strBDPrefix + "address` As a " +
                                            "INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "country_lang` as b ON a.`id_country`= b.`id_country` " +
                            "WHERE a.`id_manufacturer` = 0 " +
                            "AND a.`id_supplier` = 0 " +
                            "AND a.`id_warehouse` = 0 " +
                            "AND `id_customer` = '" + SqlTexto.Escapar(strId) + "' " +
                            "AND b.`id_lang` = " + Properties.Settings.Default.strIdLang + " " +
                            "AND a.`deleted` = 0;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// First non-deleted address of a manufacturer; with LIMIT 1 and no ORDER BY, a
        /// manufacturer with several addresses gets only one back, in whatever order MySQL returns.
        /// </summary>
        public DataTable selectManufacturer(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from `" + Properties.Settings.Default.strBDPrefix + "address` WHERE `id_manufacturer` = '" + SqlTexto.Escapar(strId) + "' and deleted = '0' LIMIT 1;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Like selectManufacturer but keyed by id_supplier and without the deleted filter, so a
        /// soft-deleted supplier address can still be returned.
        /// </summary>
        public DataTable selectSupplier(String strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from `" + Properties.Settings.Default.strBDPrefix + "address` WHERE `id_supplier` = '" + SqlTexto.Escapar(strId) + "' LIMIT 1;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Report of customer addresses whose id_customer lies between the two bounds, inclusive.
        /// Each row gives the customer id, one Direccion string joining address1, postcode, city
        /// and country name with spaces, and the phone. In MySQL, CONCAT returns NULL when any part
        /// is NULL, so a missing postcode empties the whole Direccion.
        /// </summary>
        public DataTable Informe(String strIdInicio, String strIdFin)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT a.`id_customer` AS cliente,CONCAT( a.`address1`,' ', a.`postcode`,' ', a.`city`,' ', b.`name`) as Direccion,a.`phone` as Telefono FROM `" + Properties.Settings.Default.strBDPrefix + "address` As a INNER JOIN `" + Properties.Settings.Default.strBDPrefix + "country_lang` as b ON a.`id_country`= b.`id_country` WHERE a.`id_manufacturer` = 0 AND a.`id_supplier` = 0 AND a.`id_warehouse` = 0 AND a.`id_customer` BETWEEN '" + SqlTexto.Escapar(strIdInicio) + "' AND '" + SqlTexto.Escapar(strIdFin) + "' AND b.`id_lang` = " + Properties.Settings.Default.strIdLang + " AND a.`deleted` = 0;", true);
            }
            catch (Exception E)
            {
                System.Windows.Forms.MessageBox.Show(E.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Builds, but does not run, the INSERT for a new address. Null fields on obNuevo are
        /// replaced in place, so the caller's object keeps these defaults afterwards: id columns
        /// and City become "0", the other text fields an empty string.
        /// </summary>
        public String insert(ps_addressDTO obNuevo)
        {
            //controla nulos   
            if (obNuevo.Address1 == null)
            {
                obNuevo.Address1 = "";
            }

            //controla nulos   
            if (obNuevo.Address2 == null)
            {
                obNuevo.Address2 = "";
            }


            //controla nulos   
            if (obNuevo.Phone == null)
            {
                obNuevo.Phone = "";
            }


            //controla nulos   
            if (obNuevo.Phone_mobile == null)
            {
                obNuevo.Phone_mobile = "";
            }


            //controla nulos   
            if (obNuevo.Other == null)
            {
                obNuevo.Other = "";
            }


            //controla nulos   
            if (obNuevo.Alias == null)
            {
                obNuevo.Alias = "";
            }

            //controla nulos   
            if (obNuevo.Company == null)
            {
                obNuevo.Company = "";
            }


            //controla nulos   
            if (obNuevo.City == null)
            {
                obNuevo.City = "0";
            }


            //controla nulos   
            if (obNuevo.Dni == null)
            {
                obNuevo.Dni = "";
            }


            //controla nulos   
            if (obNuevo.Firstname == null)
            {
                obNuevo.Firstname = "";
            }


            //controla nulos   
            if (obNuevo.Id_customer == null)
            {
                obNuevo.Id_customer = "0";
            }


            //controla nulos   
            if (obNuevo.Id_manufacturer == null)
            {
                obNuevo.Id_manufacturer = "0";
            }


            //controla nulos   
            if (obNuevo.Id_supplier == null)
            {
                obNuevo.Id_supplier = "0";
            }


            //controla nulos   
            if (obNuevo.Id_warehouse == null)
            {
                obNuevo.Id_warehouse = "0";
            }


            //controla nulos   
            if (obNuevo.Vat_number == null)
            {
                obNuevo.Vat_number = "";
            }


            // Fields not defaulted above, such as Lastname, Postcode, Id_country, Id_state, Active
            // and Deleted, still reach the SQL as '' when null, because Escapar turns null into an
            // empty string. Both date columns take the server's now() instead of values from the
            // DTO.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "address` (`id_country`,`id_state`,`id_customer`,`id_manufacturer`,`id_supplier`,`id_warehouse`,`alias`,`company`,`lastname`,`firstname`,`address1`,`address2`,`postcode`,`city`,`other`,`phone`,`phone_mobile`,`vat_number`,`dni`,`date_add`,`date_upd`,`active`,`deleted`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_country) + "','" + SqlTexto.Escapar(obNuevo.Id_state) + "','" + SqlTexto.Escapar(obNuevo.Id_customer) + "','" + SqlTexto.Escapar(obNuevo.Id_manufacturer) + "','" + SqlTexto.Escapar(obNuevo.Id_supplier) + "','" + SqlTexto.Escapar(obNuevo.Id_warehouse) + "','" + SqlTexto.Escapar(obNuevo.Alias) + "','" + SqlTexto.Escapar(obNuevo.Company) + "','" + SqlTexto.Escapar(obNuevo.Lastname) + "','" + SqlTexto.Escapar(obNuevo.Firstname) + "','" + SqlTexto.Escapar(obNuevo.Address1) + "','" + SqlTexto.Escapar(obNuevo.Address2) + "','" + SqlTexto.Escapar(obNuevo.Postcode) + "','" + SqlTexto.Escapar(obNuevo.City) + "','" + SqlTexto.Escapar(obNuevo.Other) + "','" + SqlTexto.Escapar(obNuevo.Phone) + "','" + SqlTexto.Escapar(obNuevo.Phone_mobile) + "','" + SqlTexto.Escapar(obNuevo.Vat_number) + "','" + SqlTexto.Escapar(obNuevo.Dni) + "',now(),now(),'" + SqlTexto.Escapar(obNuevo.Active) + "','" + SqlTexto.Escapar(obNuevo.Deleted) + "');";
        }

        /// <summary>
        /// Overwrites every column of the row matched by Id_address. The dates come from the DTO
        /// through CTime.toMysqlDateTime rather than now(), and fields left null are written as ''.
        /// </summary>
        public String update(ps_addressDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "address` set `id_country`='" + SqlTexto.Escapar(obActualizar.Id_country) + "', `id_state`='" + SqlTexto.Escapar(obActualizar.Id_state) + "', `id_customer`='" + SqlTexto.Escapar(obActualizar.Id_customer) + "', `id_manufacturer`='" + SqlTexto.Escapar(obActualizar.Id_manufacturer) + "', `id_supplier`='" + SqlTexto.Escapar(obActualizar.Id_supplier) + "', `id_warehouse`='" + SqlTexto.Escapar(obActualizar.Id_warehouse) + "', `alias`='" + SqlTexto.Escapar(obActualizar.Alias) + "', `company`='" + SqlTexto.Escapar(obActualizar.Company) + "', `lastname`='" + SqlTexto.Escapar(obActualizar.Lastname) + "', `firstname`='" + SqlTexto.Escapar(obActualizar.Firstname) + "', `address1`='" + SqlTexto.Escapar(obActualizar.Address1) + "', `address2`='" + SqlTexto.Escapar(obActualizar.Address2) + "', `postcode`='" + SqlTexto.Escapar(obActualizar.Postcode) + "', `city`='" + SqlTexto.Escapar(obActualizar.City) + "', `other`='" + SqlTexto.Escapar(obActualizar.Other) + "', `phone`='" + SqlTexto.Escapar(obActualizar.Phone) + "', `phone_mobile`='" + SqlTexto.Escapar(obActualizar.Phone_mobile) + "', `vat_number`='" + SqlTexto.Escapar(obActualizar.Vat_number) + "', `dni`='" + SqlTexto.Escapar(obActualizar.Dni) + "', `date_add`='" + CTime.toMysqlDateTime(obActualizar.Date_add) + "', `date_upd`='" + CTime.toMysqlDateTime(obActualizar.Date_upd) + "', `active`='" + SqlTexto.Escapar(obActualizar.Active) + "', `deleted`='" + SqlTexto.Escapar(obActualizar.Deleted) + "'  where `id_address`= '" + SqlTexto.Escapar(obActualizar.Id_address) + "';";
        }

        /// <summary>
        /// Writes only lastname, firstname, address1, postcode, city and phone, and leaves the
        /// other columns as they are.
        /// </summary>
        public string updateInline(ps_addressDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "address` set `lastname`='" + SqlTexto.Escapar(obActualizar.Lastname) + "', `firstname`='" + SqlTexto.Escapar(obActualizar.Firstname) + "', `address1`='" + SqlTexto.Escapar(obActualizar.Address1) + "', `postcode`='" + SqlTexto.Escapar(obActualizar.Postcode) + "', `city`='" + SqlTexto.Escapar(obActualizar.City) + "', `phone`='" + SqlTexto.Escapar(obActualizar.Phone) + "'  where `id_address`= '" + SqlTexto.Escapar(obActualizar.Id_address) + "';";

        }

        /// <summary>
        /// Soft delete: it marks the address as deleted instead of removing it, so the select
        /// methods that filter deleted = 0 stop returning it.
        /// </summary>
        public String delete(string id)
        {


            String sql = "Update `" + Properties.Settings.Default.strBDPrefix + "address` set `deleted`='1' where `id_address`= '" + SqlTexto.Escapar(id) + "';";


            // In embedded mode the same statement is also passed to
            // sincronizarDAO.Inserta_deleteLocal before being returned; the caller still has to
            // execute the returned SQL.
            if (Properties.Settings.Default.blIsEmbedded == true)
            {
                DAO.sincronizarDAO repSync = new DAO.sincronizarDAO();
                repSync.Inserta_deleteLocal(sql);

            }

            return sql;
        }


        /// <summary>
        /// Hard delete that removes the row outright, with the same embedded-mode hand-off to
        /// sincronizarDAO as delete.
        /// </summary>
        public String borrar(string id)
        {


            String sql = "delete from `" + Properties.Settings.Default.strBDPrefix + "address` where `id_address`= '" + SqlTexto.Escapar(id) + "';";


            if (Properties.Settings.Default.blIsEmbedded == true)
            {
                DAO.sincronizarDAO repSync = new DAO.sincronizarDAO();
                repSync.Inserta_deleteLocal(sql);

            }

            return sql;
        }


        /// <summary>
        /// Soft-deletes every address of the supplier, since the WHERE clause uses id_supplier
        /// rather than id_address.
        /// </summary>
        public String deleteSupplier(string id)
        {
            String sql = "Update `" + Properties.Settings.Default.strBDPrefix + "address` set `deleted`='1' where `id_supplier`= '" + SqlTexto.Escapar(id) + "';";


            if (Properties.Settings.Default.blIsEmbedded == true)
            {
                DAO.sincronizarDAO repSync = new DAO.sincronizarDAO();
                repSync.Inserta_deleteLocal(sql);

            }

            return sql;
        }

        /// <summary>
        /// Same as deleteSupplier, matching on id_manufacturer.
        /// </summary>
        public String deleteManufacturer(string id)
        {
            String sql = "Update `" + Properties.Settings.Default.strBDPrefix + "address` set `deleted`='1' where `id_manufacturer`= '" + SqlTexto.Escapar(id) + "';";



            if (Properties.Settings.Default.blIsEmbedded == true)
            {
                DAO.sincronizarDAO repSync = new DAO.sincronizarDAO();
                repSync.Inserta_deleteLocal(sql);

            }

            return sql;
        }


        /// <summary>
        /// Produces exactly the same statement as update, keyed by id_address and not by
        /// manufacturer id.
        /// </summary>
        public String updateManufacturer(ps_addressDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "address` set `id_country`='" + SqlTexto.Escapar(obActualizar.Id_country) + "', `id_state`='" + SqlTexto.Escapar(obActualizar.Id_state) + "', `id_customer`='" + SqlTexto.Escapar(obActualizar.Id_customer) + "', `id_manufacturer`='" + SqlTexto.Escapar(obActualizar.Id_manufacturer) + "', `id_supplier`='" + SqlTexto.Escapar(obActualizar.Id_supplier) + "', `id_warehouse`='" + SqlTexto.Escapar(obActualizar.Id_warehouse) + "', `alias`='" + SqlTexto.Escapar(obActualizar.Alias) + "', `company`='" + SqlTexto.Escapar(obActualizar.Company) + "', `lastname`='" + SqlTexto.Escapar(obActualizar.Lastname) + "', `firstname`='" + SqlTexto.Escapar(obActualizar.Firstname) + "', `address1`='" + SqlTexto.Escapar(obActualizar.Address1) + "', `address2`='" + SqlTexto.Escapar(obActualizar.Address2) + "', `postcode`='" + SqlTexto.Escapar(obActualizar.Postcode) + "', `city`='" + SqlTexto.Escapar(obActualizar.City) + "', `other`='" + SqlTexto.Escapar(obActualizar.Other) + "', `phone`='" + SqlTexto.Escapar(obActualizar.Phone) + "', `phone_mobile`='" + SqlTexto.Escapar(obActualizar.Phone_mobile) + "', `vat_number`='" + SqlTexto.Escapar(obActualizar.Vat_number) + "', `dni`='" + SqlTexto.Escapar(obActualizar.Dni) + "', `date_add`='" + CTime.toMysqlDateTime(obActualizar.Date_add) + "', `date_upd`='" + CTime.toMysqlDateTime(obActualizar.Date_upd) + "', `active`='" + SqlTexto.Escapar(obActualizar.Active) + "', `deleted`='" + SqlTexto.Escapar(obActualizar.Deleted) + "'  where `id_address`= '" + SqlTexto.Escapar(obActualizar.Id_address) + "';";
        }

        /// <summary>
        /// Also identical to update, so a change made to one of these three builders does not carry
        /// over to the others.
        /// </summary>
        public String updateSupplier(ps_addressDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "address` set `id_country`='" + SqlTexto.Escapar(obActualizar.Id_country) + "', `id_state`='" + SqlTexto.Escapar(obActualizar.Id_state) + "', `id_customer`='" + SqlTexto.Escapar(obActualizar.Id_customer) + "', `id_manufacturer`='" + SqlTexto.Escapar(obActualizar.Id_manufacturer) + "', `id_supplier`='" + SqlTexto.Escapar(obActualizar.Id_supplier) + "', `id_warehouse`='" + SqlTexto.Escapar(obActualizar.Id_warehouse) + "', `alias`='" + SqlTexto.Escapar(obActualizar.Alias) + "', `company`='" + SqlTexto.Escapar(obActualizar.Company) + "', `lastname`='" + SqlTexto.Escapar(obActualizar.Lastname) + "', `firstname`='" + SqlTexto.Escapar(obActualizar.Firstname) + "', `address1`='" + SqlTexto.Escapar(obActualizar.Address1) + "', `address2`='" + SqlTexto.Escapar(obActualizar.Address2) + "', `postcode`='" + SqlTexto.Escapar(obActualizar.Postcode) + "', `city`='" + SqlTexto.Escapar(obActualizar.City) + "', `other`='" + SqlTexto.Escapar(obActualizar.Other) + "', `phone`='" + SqlTexto.Escapar(obActualizar.Phone) + "', `phone_mobile`='" + SqlTexto.Escapar(obActualizar.Phone_mobile) + "', `vat_number`='" + SqlTexto.Escapar(obActualizar.Vat_number) + "', `dni`='" + SqlTexto.Escapar(obActualizar.Dni) + "', `date_add`='" + CTime.toMysqlDateTime(obActualizar.Date_add) + "', `date_upd`='" + CTime.toMysqlDateTime(obActualizar.Date_upd) + "', `active`='" + SqlTexto.Escapar(obActualizar.Active) + "', `deleted`='" + SqlTexto.Escapar(obActualizar.Deleted) + "'  where `id_address`= '" + SqlTexto.Escapar(obActualizar.Id_address) + "';";
        }

        /// <summary>
        /// Maps every address of the customer, deleted ones included, to DTOs ordered by alias. The
        /// int id is placed unquoted by String.Format, so 42 gives "where id_customer=42".
        /// Connection handling is left to Tools rather than done with abrirConexion.
        /// </summary>
        public List<ps_addressDTO> getAllAddressByCustomer(int id_customer)
        {
            return ValvaVan.View.Tools.ejecutaConsultaGenericoTabla<ps_addressDTO>(String.Format("SELECT * from {0}address where id_customer={1} order by alias;", Properties.Settings.Default.strBDPrefix, id_customer));
        }

        /// <summary>
        /// Returns the single address with that id as a DTO, through the same Tools helper family.
        /// </summary>
        public ps_addressDTO getById(int id_address)
        {
            return Tools.ejecutaConsultaGenericoObjeto<ps_addressDTO>(string.Format("SELECT * from {0}address where id_address={1}", Properties.Settings.Default.strBDPrefix, id_address));
        }



    }
}
