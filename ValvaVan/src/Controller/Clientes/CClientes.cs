/*
 * Keeps customer records for a point-of-sale program. It loads a customer, its groups, payment
 * method, first address and loyalty values into public DTO fields, and writes them back by insert,
 * update or delete. Callers fill obCustomerDTO, lstCustomerGroup and obInCommonPaymentDataDTO and
 * then call a save, update or delete method. Each of these opens a connection, runs the SQL text
 * built by the DAOs inside a transaction, and either commits, or rolls back and shows the error in
 * a message box, before closing the connection. The 2plano variants do the same against an online
 * or local connection picked by a flag. A fixed TPV customer is created and then looked up by
 * email, and its id and group are stored in application settings.
 */
#pragma warning disable 0168
#pragma warning disable 0219

using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

using ValvaVan.Model.BD;

using ValvaVan.AppResources.Exceptions;
using ValvaVan.Model.Object;
using ValvaVan.Controller.Generics;
using MySql.Data.MySqlClient;
using ValvaVan.Model.DAO;
using ValvaVan.View;

namespace ValvaVan.Controller.Clientes
{
    /// <summary>
    /// The connection, transaction and command helpers called here (abrirConexion, ejecutarComando
    /// and their Online and Local forms) come from Accesobd. Each write method closes the
    /// connection in a finally block, so it is closed on success, on failure and after an early
    /// return.
    /// </summary>
    class CClientes : Accesobd
    {
        /// <summary>
        /// The current customer that every method shares: loads write into it, saves read from it,
        /// and guardar and guardar2plano write the generated id back into Id_customer.
        /// </summary>
        public ps_customerDTO obCustomerDTO;
        public ps_customerDAO obCustomerDAO;

        /// <summary>
        /// Holds the full set of group memberships for the current customer. actualizar deletes all
        /// stored group rows and re-inserts exactly this list, so a group missing from it is
        /// removed from the database.
        /// </summary>
        public List<ps_customer_groupDTO> lstCustomerGroup;
        private ps_customer_groupDAO obCustomerGroupDAO;

        /// <summary>
        /// Replaced in rellenarDTO by whatever obDirecciones holds after it loads the customer's
        /// first address.
        /// </summary>
        public ps_addressDTO obAddressDTO;
        private CDirecciones obDirecciones;

        /// <summary>
        /// The payment method row paired with the customer. The save and update methods insert it
        /// when no row exists for the id and update it otherwise.
        /// </summary>
        public ps_in_common_payment_dataDTO obInCommonPaymentDataDTO;
        private ps_in_common_payment_dataDAO obInCommonPaymentDataDAO;

        ps_loyaltyDAO obLoyaltyDAO = new ps_loyaltyDAO();
        /// <summary>
        /// Queried and written directly in guardar, outside ejecutarComando, to add a default row
        /// for a new customer.
        /// </summary>
        ps_customer_extra_info ob_customer_extra_info = new ps_customer_extra_info();

        /// <summary>
        /// With crearFormaPago false the constructor only allocates objects. With the default true
        /// it also calls exist() and, when that reports false, create(), so building this class can
        /// reach the database.
        /// </summary>
        public CClientes(bool crearFormaPago = true)
            : base()
        {
            obCustomerDTO = new ps_customerDTO();
            obCustomerDAO = new ps_customerDAO();

            obAddressDTO = new ps_addressDTO();
            lstCustomerGroup = new List<ps_customer_groupDTO>();
            obCustomerGroupDAO = new ps_customer_groupDAO();

            obDirecciones = new CDirecciones();

            obInCommonPaymentDataDTO = new ps_in_common_payment_dataDTO();
            obInCommonPaymentDataDAO = new ps_in_common_payment_dataDAO();

            if (crearFormaPago)
            {
                if (!obInCommonPaymentDataDAO.exist())
                    obInCommonPaymentDataDAO.create();
            }
        }


        #region Consult

        /// <summary>
        /// Both summaries pass the shop group and shop to the DAO unchanged; extra defaults to an
        /// empty string.
        /// </summary>
        public DataTable cargarResumen(int id_shop_group,int id_shop,string extra="")
        {
            return this.obCustomerDAO.selectResume(id_shop_group, id_shop, extra);
        }
        public DataTable cargarResumenCredito(int id_shop_group, int id_shop)
        {
            return this.obCustomerDAO.selectResumeCredito(id_shop_group, id_shop);
        }
        
        /// <summary>
        /// Reads customer_group rows for one customer, using the table prefix from settings. A null
        /// id becomes an empty string before escaping, so the query then compares id_customer
        /// against ''.
        /// </summary>
        public List<ps_customer_groupDTO> cargarGruposCliente( string idCliente)
        {
            return Tools.ejecutaConsultaGenericoTabla<ps_customer_groupDTO>("select * from `" + Properties.Settings.Default.strBDPrefix + "customer_group` where id_customer = '" + MySqlHelper.EscapeString(idCliente ?? "") + "'");
        }

        /// <summary>
        /// Both methods read the id or email already in obCustomerDTO, so set that field first.
        /// cargarUsuarioTPV sets Email before it calls cargarCorreo.
        /// </summary>
        public DataTable cargarId()
        {
            return this.obCustomerDAO.select(this.obCustomerDTO.Id_customer);
        }

        public DataTable cargarCorreo()
        {
            return this.obCustomerDAO.selectCorreo(this.obCustomerDTO.Email);
        }

        /// <summary>
        /// An empty or null argument keeps the Id_customer already in the DTO, so a caller can set
        /// the id first and then call with no argument.
        /// </summary>
        public void cargarIdToDTO(string strIdCustomer = "")
        {
            if (!string.IsNullOrEmpty(strIdCustomer))
            {
                obCustomerDTO.Id_customer = strIdCustomer;
            }
            DataTable dtbDatosDTO = this.obCustomerDAO.select(this.obCustomerDTO.Id_customer);
            // When no customer row is found, the DTO fields keep their earlier values instead of
            // being cleared.
            if (dtbDatosDTO.Rows.Count != 0)
                this.rellenarDTO(dtbDatosDTO);

            // Groups are read after the main row, with the same id; rellenarListaGruposDTO adds
            // them to the existing list.
            DataTable dtbDatosGruposDTO = this.obCustomerGroupDAO.select(this.obCustomerDTO.Id_customer);
            if (dtbDatosDTO.Rows.Count != 0)
                this.rellenarListaGruposDTO(dtbDatosGruposDTO);

            // Ean13 comes from the first loyalty-table row for the customer. When there is no row
            // or the value is empty, it is set to "" instead of null.
            obCustomerDTO.Ean13 = Tools.ejecutaConsultaGenericoCampo<string>("SELECT ean13 FROM `" + Properties.Settings.Default.strBDPrefix + "tpv_loyalty_customer` where id_customer = '" + MySqlHelper.EscapeString(obCustomerDTO.Id_customer ?? "") + "' limit 1");
            if (string.IsNullOrEmpty(obCustomerDTO.Ean13))
            {
                obCustomerDTO.Ean13 = "";
            }

            // Points is read from the same loyalty row and converted to decimal, then stored as
            // text. Replacing the comma makes the text use a dot whatever the current culture's
            // decimal separator is.
            obCustomerDTO.Points = Tools.ConvertToDecimal(Tools.ejecutaConsultaGenericoCampo<string>("SELECT points FROM `" + Properties.Settings.Default.strBDPrefix + "tpv_loyalty_customer` where id_customer = '" + MySqlHelper.EscapeString(obCustomerDTO.Id_customer ?? "") + "' limit 1"), false).ToString().Replace(",", ".");

            // Email2 and Delivery_time come from extra tables, and any exception there is
            // swallowed. A failure leaves the earlier value in the DTO and never stops the load.
            try
            {
                obCustomerDTO.Email2 = new ps_deluxe_invoice_block_mailDAO().select(obCustomerDTO.Id_customer);
            }
            catch (Exception ex) { }

            try
            {
               obCustomerDTO.Delivery_time= new ps_deluxe_customer_extra_infoDAO().select_delivery_dime(obCustomerDTO.Id_customer);
            }
            catch (Exception ex) { }
        }


        //Usuario para las operaciones del modulo del TPV
        public void crearUsuarioTpv()
        {
            /*Customer*/
            obCustomerDTO.Id_shop_group = Properties.Settings.Default.intIdShopGroup.ToString();
            // Sets fixed values for the point-of-sale customer. Shop, shop group, language and
            // default group come from application settings, and the default group is also the one
            // added to lstCustomerGroup below.
            obCustomerDTO.Id_shop = Properties.Settings.Default.intIdShop.ToString();
            obCustomerDTO.Id_gender = "0";
            obCustomerDTO.Id_default_group = Properties.Settings.Default.strIdGrupoClienteTpv;
            obCustomerDTO.Id_lang = Properties.Settings.Default.strIdLang;
            obCustomerDTO.Id_risk = "0";
            obCustomerDTO.Company = "ValvaVan";
            obCustomerDTO.Siret = "";
            obCustomerDTO.Ape = "";
            obCustomerDTO.Firstname = "ValvaVan";
            obCustomerDTO.Lastname = "TPV";
            obCustomerDTO.Email = "valvavan@tpv.com";
            // The password and the secure key are MD5 hashes over a seed from generateSeed(12),
            // and the password seed is prefixed with the cookie id setting. Each call therefore
            // produces new values.
            obCustomerDTO.Passwd = AppResources.Operations.CCrypto.MD5(Properties.Settings.Default.strCookieId + AppResources.Operations.CCrypto.generateSeed(12));
            // Date fields are set to the current time as MySQL text through toMysqlDateTime, the
            // same form rellenarDTO produces for dates it reads.
            obCustomerDTO.Last_passwd_gen = AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            obCustomerDTO.Birthday = AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            obCustomerDTO.Newsletter = "0";
            obCustomerDTO.Newsletter_date_add = AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            obCustomerDTO.Optin = "0";
            obCustomerDTO.Website = "http://www.shop.example";
            obCustomerDTO.Outstanding_allow_amount = "0";
            obCustomerDTO.Show_public_prices = "0";
            obCustomerDTO.Secure_key = AppResources.Operations.CCrypto.MD5(AppResources.Operations.CCrypto.generateSeed(12));
            obCustomerDTO.Active = "1";
            obCustomerDTO.Is_guest = "0";
            obCustomerDTO.Deleted = "0";
            obCustomerDTO.Date_add = AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            obCustomerDTO.Date_upd = AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            obCustomerDTO.Max_payment_days = "0";

            // Adding the group lets guardar insert a customer_group row for it. The list is not
            // cleared first, so any earlier entries are saved too.
            lstCustomerGroup.Add(new ps_customer_groupDTO { Id_group = Properties.Settings.Default.strIdGrupoClienteTpv });

            // cargarUsuarioTPV runs after guardar, whatever guardar returned, and finds the
            // customer by email to store its id and group in settings. It must follow the insert,
            // because crearDireccion reads the customer id from those settings.
            this.guardar();

            this.cargarUsuarioTPV();
        }
        /* Datos necesarios para el funcionamiento del TPV.
         * Hay que tener disponible los datos de un cliente, un pago y los datos de la empresa del cliente.
         */
        private void crearDireccion()
        {
            // The address belongs to the id stored in settings, so this method only works after
            // cargarUsuarioTPV has saved strIdClienteTpv. The other values are fixed text.
            obDirecciones.obAddressDTO.Id_customer = Properties.Settings.Default.strIdClienteTpv;
            obDirecciones.obAddressDTO.Firstname = "ValvaVan";
            obDirecciones.obAddressDTO.Lastname = "TPV";
            obDirecciones.obAddressDTO.Active = "1";
            obDirecciones.obAddressDTO.Address1 = "C/ValvaVan";
            obDirecciones.obAddressDTO.Address2 = "direccion 2";
            obDirecciones.obAddressDTO.Alias = "Datos fiscales";
            obDirecciones.obAddressDTO.City = "Ciudad Ejemplo";
            obDirecciones.obAddressDTO.Company = "Nombre de la compañía";
            obDirecciones.obAddressDTO.Date_add = AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            obDirecciones.obAddressDTO.Date_upd = AppResources.Operations.CTime.toMysqlDateTime(DateTime.Now);
            obDirecciones.obAddressDTO.Deleted = "0";
            obDirecciones.obAddressDTO.Dni = "B123456789";
            obDirecciones.obAddressDTO.Id_state = "0";
            // The country is the shop configuration value PS_COUNTRY_DEFAULT and is not fixed in
            // code.
            obDirecciones.obAddressDTO.Id_country = new CConfiguration().getValue("PS_COUNTRY_DEFAULT");
            obDirecciones.obAddressDTO.Id_manufacturer = "0";
            obDirecciones.obAddressDTO.Id_supplier = "0";
            obDirecciones.obAddressDTO.Id_warehouse = "0";
            obDirecciones.obAddressDTO.Phone = "777777777";
            obDirecciones.obAddressDTO.Phone_mobile = "";
            obDirecciones.obAddressDTO.Postcode = "00000";
            obDirecciones.obAddressDTO.Vat_number = "0";
            obDirecciones.obAddressDTO.Other = "";

            // Persisted through obDirecciones.guardar. Any exception it throws reaches the catch
            // in cargarUsuarioTPV, which then returns false.
            obDirecciones.guardar();
        }
        //Cargamos el usuario
        public bool cargarUsuarioTPV()
        {
            // Looks the TPV customer up by a fixed email, then by a second fixed email when the
            // first finds no row. Returns false when neither is found or on any exception.
            try
            {
                obCustomerDTO.Email = "valvavan@tpv.com";
                DataTable obConsultaCorreo = this.cargarCorreo();
                if (obConsultaCorreo.Rows.Count > 0)
                {
                    // Positions are taken from the row cargarCorreo returns: item 0 becomes the
                    // stored customer id and item 4 the stored group id. Save writes both to user
                    // settings so later runs reuse them.
                    Properties.Settings.Default.strIdClienteTpv = obConsultaCorreo.Rows[0].ItemArray[0].ToString();
                    Properties.Settings.Default.strIdGrupoClienteTpv = obConsultaCorreo.Rows[0].ItemArray[4].ToString();
                    Properties.Settings.Default.Save();

                    // An address is created only when none exists for the id, so repeated calls
                    // add at most one.
                    if (this.obDirecciones.cargarIdCliente(Properties.Settings.Default.strIdClienteTpv).Rows.Count == 0)
                        this.crearDireccion();
                    return true;
                }
                else
                {
                    this.obCustomerDTO.Email = "peldaza@tpv.com";
                    obConsultaCorreo = this.cargarCorreo();
                    if (obConsultaCorreo.Rows.Count > 0)
                    {
                        Properties.Settings.Default.strIdClienteTpv = obConsultaCorreo.Rows[0].ItemArray[0].ToString();
                        Properties.Settings.Default.strIdGrupoClienteTpv = obConsultaCorreo.Rows[0].ItemArray[4].ToString();
                        Properties.Settings.Default.Save();

                        if (this.obDirecciones.cargarIdCliente(Properties.Settings.Default.strIdClienteTpv).Rows.Count == 0)
                            this.crearDireccion();
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion

        #region Updates&Inserts

        public bool guardar()
        {
            // Only an empty Firstname is rejected. The ErrorObjetoVacioException is thrown outside
            // the try, so it reaches the caller and nothing is opened. A null Firstname is not
            // equal to "" and goes on.
            if ("" != obCustomerDTO.Firstname)
            {
                try
                {
                    // Everything below runs in one transaction. The customer, payment, group and
                    // loyalty rows commit together at aceptarTransaccion, or all roll back when an
                    // exception reaches the outer catch.
                    this.abrirConexion(false, false);
                    this.iniciarTransaccion();

                    try
                    {
                        // A Newsletter_date_add of "0" is replaced by a fixed minimum date in
                        // MySQL text before the insert, and an empty Max_payment_days becomes "0".
                        if (obCustomerDTO.Newsletter_date_add == "0")
                        {
                            obCustomerDTO.Newsletter_date_add = "0001-01-01 00:00:00";
                        }
                        if (string.IsNullOrEmpty(obCustomerDTO.Max_payment_days))
                        {
                            obCustomerDTO.Max_payment_days = "0";
                        }

                        // The value returned by ejecutarComando for the insert is taken as the new
                        // customer id. The payment lookup, the group rows and the loyalty rows
                        // below all use it.
                        obCustomerDTO.Id_customer = this.ejecutarComando(obCustomerDAO.insert(obCustomerDTO), true).ToString();
                        DataTable dtbCheckPayment = this.obInCommonPaymentDataDAO.select(this.obCustomerDTO.Id_customer);
                        // A null table or one with no rows means no payment row exists yet. An
                        // insert is then written with payment method "0"; otherwise the existing
                        // row is updated.
                        if (dtbCheckPayment == null || dtbCheckPayment.Rows.Count == 0)
                        {
                            //Si no existe el pago creamos el insert.
                            obInCommonPaymentDataDTO.Id_customer = this.obCustomerDTO.Id_customer;
                            obInCommonPaymentDataDTO.Id_payment_method = "0";
                            this.ejecutarComando(obInCommonPaymentDataDAO.insert(this.obInCommonPaymentDataDTO), true);
                        }
                        else
                        {
                            //Si existe el pago creamos el update
                            obInCommonPaymentDataDTO.Id_customer = this.obCustomerDTO.Id_customer;
                            this.ejecutarComando(obInCommonPaymentDataDAO.update(this.obInCommonPaymentDataDTO), true);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from the insert or the payment step lands here.
                        // Last_passwd_gen is replaced with a timestamp and the customer is
                        // inserted again. If this second insert throws, the outer catch rolls the
                        // whole transaction back.
                        obCustomerDTO.Last_passwd_gen = AppResources.Operations.CTime.timestamp().ToString();
                        obCustomerDTO.Id_customer = this.ejecutarComando(obCustomerDAO.insert(obCustomerDTO), true).ToString();
                    }

                    // Each group row is stamped with the id just produced before it is inserted.
                    if (lstCustomerGroup.Count > 0)
                    {
                        foreach (ps_customer_groupDTO dtoGroup in lstCustomerGroup)
                        {
                            dtoGroup.Id_customer = obCustomerDTO.Id_customer;
                            this.ejecutarComando(obCustomerGroupDAO.insert(dtoGroup), true);
                        }
                    }

                    // The loyalty row is inserted and then its points are set, both inside the
                    // same transaction.
                    this.ejecutarComando(new ps_tpv_loyalty_customerDAO().insert(obCustomerDTO), true);
                    this.ejecutarComando(new ps_tpv_loyalty_customerDAO().ModificarPuntos(obCustomerDTO), true);

                    // The invoice-mail and extra-info writes are optional. Their exceptions are
                    // swallowed, so the transaction still commits without them.
                    try
                    {
                        this.ejecutarComando(new ps_deluxe_invoice_block_mailDAO().insert(obCustomerDTO), true);


                    }
                    catch (Exception ex) { }
                    try
                    {
                        // A default extra-info row, with "0" and the connection id from settings,
                        // is added only when select finds none for this customer.
                        if (ob_customer_extra_info.select(obCustomerDTO.Id_customer).Rows.Count == 0)
                        {
                            ob_customer_extra_info.insert(obCustomerDTO.Id_customer, "0", Properties.Settings.Default.strIdConexion);

                        }
                        this.ejecutarComando(new ps_deluxe_customer_extra_infoDAO().insert(obCustomerDTO), true);

                    }
                    catch (Exception ex)
                    {
                    }

                    this.aceptarTransaccion();
                    return true;
                }
                catch (Exception ex)
                {
                    // On failure the transaction is rolled back, the message is shown and false is
                    // returned. cerrarConexion in finally still runs after the return.
                    this.rechazarTransaccion();
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    return false;
                }
                finally
                {
                    //Cerramos la conexion.
                    this.cerrarConexion();
                }
            }
            else
            {
                throw new ErrorObjetoVacioException();
            }
        }

        /// <summary>
        /// Writes the customer and its groups to one connection: online when the flag is true,
        /// local otherwise, each with its own open, transaction and command methods. Payment,
        /// loyalty and extra-info rows are not written here.
        /// </summary>
        public bool guardar2plano(bool online=false)
        {
            if ("" != obCustomerDTO.Firstname)
            {
                try
                {
                    string identificador_customer;
                    int resultado;
                    if (online)
                    {
                        this.abrirConexionOnline();
                        this.iniciarTransaccionOnline();
                        resultado = ejecutarComandoOnline(obCustomerDAO.insert(obCustomerDTO));
                        identificador_customer = resultado.ToString();
                        // The online path keeps an Id_customer that is already set, so an id from
                        // an earlier local insert can carry over to the online copy, and the
                        // groups use that id. The local path always takes the insert's result.
                        if (String.IsNullOrEmpty(obCustomerDTO.Id_customer))
                            obCustomerDTO.Id_customer = identificador_customer;

                        foreach (ps_customer_groupDTO dtoGroup in lstCustomerGroup)
                        {
                            dtoGroup.Id_customer = obCustomerDTO.Id_customer;
                            ejecutarComandoOnline(obCustomerGroupDAO.insert(dtoGroup));
                        }

                        this.aceptarTransaccionOnline();
                    }
                    else
                    {
                        this.abrirConexionLocal();
                        this.iniciarTransaccionLocal();
                        resultado = ejecutarComandoLocal(obCustomerDAO.insert(obCustomerDTO));
                        obCustomerDTO.Id_customer = resultado.ToString();

                        foreach (ps_customer_groupDTO dtoGroup in lstCustomerGroup)
                        {
                            dtoGroup.Id_customer = obCustomerDTO.Id_customer;
                            ejecutarComandoLocal(obCustomerGroupDAO.insert(dtoGroup));
                        }

                        this.aceptarTransaccion();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // The rollback is picked by the same flag that picked the connection.
                    if (online)
                        rechazarTransaccionOnline();
                    else
                        rechazarTransaccionLocal();
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                    return false;
                }
                finally
                {
                    //Cerramos la conexion.
                    this.cerrarConexion();
                }
            }
            else
            {
                throw new ErrorObjetoVacioException();
            }
        }

        /// <summary>
        /// Runs only updateInline for the current DTO, in its own transaction. Groups, payment and
        /// loyalty rows are left as they are.
        /// </summary>
        public bool actualizarInline()
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();

                this.ejecutarComando(obCustomerDAO.updateInline(obCustomerDTO), true);

                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                //Cerramos la conexion.
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Full update of a loaded customer. obCustomerDTO needs a valid Id_customer, normally set
        /// by cargarIdToDTO, because the group delete, the payment lookup and the loyalty rows all
        /// use it.
        /// </summary>
        public bool actualizar()
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Here "0" becomes "01/01/0001 0:00:00", a different text from the MySQL-style
                // date guardar writes for the same case.
                if (obCustomerDTO.Newsletter_date_add == "0")
                {
                    obCustomerDTO.Newsletter_date_add = "01/01/0001 0:00:00";
                }
                this.ejecutarComando(obCustomerDAO.update(obCustomerDTO), true);

                // Deleting every group row before inserting means an empty lstCustomerGroup leaves
                // the customer with no group rows at all.
                this.ejecutarComando(obCustomerGroupDAO.deleteCustomer(obCustomerDTO), true);
                if (lstCustomerGroup.Count > 0)
                {
                    foreach (ps_customer_groupDTO dtoGroup in lstCustomerGroup)
                    {
                        dtoGroup.Id_customer = obCustomerDTO.Id_customer;
                        this.ejecutarComando(obCustomerGroupDAO.insert(dtoGroup), true);
                    }
                }

                #region Payments
                // Same rule as in guardar: no payment row means insert, an existing row means
                // update. Here the payment method already in the DTO is kept on insert.
                DataTable dtbCheckPayment = this.obInCommonPaymentDataDAO.select(this.obCustomerDTO.Id_customer);
                if (dtbCheckPayment == null || dtbCheckPayment.Rows.Count == 0)
                {
                    //Si no existe el pago creamos el insert.
                    obInCommonPaymentDataDTO.Id_customer = this.obCustomerDTO.Id_customer;
                    this.ejecutarComando(obInCommonPaymentDataDAO.insert(this.obInCommonPaymentDataDTO), true);
                }
                else
                {
                    //Si existe el pago creamos el update
                    obInCommonPaymentDataDTO.Id_customer = this.obCustomerDTO.Id_customer;
                    this.ejecutarComando(obInCommonPaymentDataDAO.update(this.obInCommonPaymentDataDTO), true);
                }
                #endregion

                this.ejecutarComando(new ps_tpv_loyalty_customerDAO().insert(obCustomerDTO), true);
                // Loyalty settings for the configured shop group and shop pick, through
                // compatibility below, which way the points are written.
                var oconfigTPV = new ps_tpv_loyalty_settingDAO();
                var data = oconfigTPV.loadLoyaltySettings(Properties.Settings.Default.intIdShopGroup.ToString(), Properties.Settings.Default.intIdShop.ToString());
                try
                {
                    this.ejecutarComando(new ps_deluxe_invoice_block_mailDAO().insert(obCustomerDTO), true);

                }
                catch (Exception ex) { }
                try
                {

                    this.ejecutarComando(new ps_deluxe_customer_extra_infoDAO().insert(obCustomerDTO), true);

                }
                catch (Exception ex) { }

                // With loyalty compatibility set to 1, points go through ActualizapuntosModulo
                // outside ejecutarComando. Points is parsed with the invariant culture, as
                // cargarIdToDTO writes it with a dot separator ("12.5").
                if (data.compatibility == 1)
                {
                    // Committed first: the module points run in their own transaction.
                    this.aceptarTransaccion();
                    new ps_tpv_loyalty_customerDAO().ActualizapuntosModulo(obCustomerDTO.Id_customer, decimal.Parse(obCustomerDTO.Points, System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    // Otherwise the points go through ejecutarComando inside the open transaction,
                    // and the commit that follows writes points and customer changes together.
                    this.ejecutarComando(new ps_tpv_loyalty_customerDAO().ModificarPuntos(obCustomerDTO), true);
                    this.aceptarTransaccion();
                }

                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                //Cerramos la conexion.
                this.cerrarConexion();
            }
        }

        /*Actualizamos el cliente en plano 
         * Solo necesario para la conexion dual
         */
        public bool actualizar2plano(bool online=false)
        {
            // Follows the steps of actualizar against one connection picked by the flag, without
            // the loyalty, invoice-mail and extra-info writes.
            try
            {
                if (online)
                {
                    this.abrirConexionOnline();
                    this.iniciarTransaccionOnline();
                    ejecutarComandoOnline(obCustomerDAO.update(obCustomerDTO));

                    ejecutarComandoOnline(obCustomerGroupDAO.deleteCustomer(obCustomerDTO));
                    if (lstCustomerGroup.Count > 0)
                    {
                        foreach (ps_customer_groupDTO dtoGroup in lstCustomerGroup)
                        {
                            dtoGroup.Id_customer = obCustomerDTO.Id_customer;
                            ejecutarComandoOnline(obCustomerGroupDAO.insert(dtoGroup));
                        }
                    }

                    // select2plano gets the inverted flag: true on the local path, false on the
                    // online path.
                    DataTable dtbCheckPayment = this.obInCommonPaymentDataDAO.select2plano(this.obCustomerDTO.Id_customer,!online);
                    if (dtbCheckPayment == null || dtbCheckPayment.Rows.Count == 0)
                    {
                        //Si no existe el pago creamos el insert.
                        obInCommonPaymentDataDTO.Id_customer = this.obCustomerDTO.Id_customer;
                        this.ejecutarComandoOnline(this.obInCommonPaymentDataDAO.insert(this.obInCommonPaymentDataDTO));
                    }
                    else
                    {
                        //Si existe el pago creamos el update
                        obInCommonPaymentDataDTO.Id_customer = this.obCustomerDTO.Id_customer;
                        this.ejecutarComandoOnline(this.obInCommonPaymentDataDAO.update(this.obInCommonPaymentDataDTO));
                    }

                    this.aceptarTransaccionOnline();
                }
                else
                {
                    this.abrirConexionLocal();
                    this.iniciarTransaccionLocal();
                    ejecutarComandoLocal(obCustomerDAO.update(obCustomerDTO));

                    ejecutarComandoLocal(obCustomerGroupDAO.deleteCustomer(obCustomerDTO));
                    if (lstCustomerGroup.Count > 0)
                    {
                        foreach (ps_customer_groupDTO dtoGroup in lstCustomerGroup)
                        {
                            dtoGroup.Id_customer = obCustomerDTO.Id_customer;
                            ejecutarComandoLocal(obCustomerGroupDAO.insert(dtoGroup));
                        }
                    }

                    // On the local path !online is true. The insert or update that follows runs
                    // through the local command method.
                    DataTable dtbCheckPayment = this.obInCommonPaymentDataDAO.select2plano(this.obCustomerDTO.Id_customer, !online);
                    if (dtbCheckPayment == null || dtbCheckPayment.Rows.Count == 0)
                    {
                        //Si no existe el pago creamos el insert.
                        obInCommonPaymentDataDTO.Id_customer = this.obCustomerDTO.Id_customer;
                        this.ejecutarComandoLocal(this.obInCommonPaymentDataDAO.insert(this.obInCommonPaymentDataDTO));
                    }
                    else
                    {
                        //Si existe el pago creamos el update
                        obInCommonPaymentDataDTO.Id_customer = this.obCustomerDTO.Id_customer;
                        this.ejecutarComandoLocal(this.obInCommonPaymentDataDAO.update(this.obInCommonPaymentDataDTO));
                    }

                    this.aceptarTransaccionLocal();
                }
                
                return true;
            }
            catch (Exception ex)
            {
                if (online)
                    rechazarTransaccionOnline();
                else
                    rechazarTransaccionLocal();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                //Cerramos la conexion.
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Deletes by the Id_customer in the DTO. Groups, payment and loyalty rows are not touched
        /// here.
        /// </summary>
        public bool borrar()
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando(obCustomerDAO.delete(this.obCustomerDTO.Id_customer), true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                //Cerramos la conexion.
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Opens the connection picked by the flag, but starts, commits and rolls back through the
        /// general transaction methods in every case.
        /// </summary>
        public bool borrar2plano(bool online=false)
        {
            try
            {
                if (online)
                {
                    this.abrirConexionOnline();
                    this.iniciarTransaccion();
                    this.ejecutarComandoOnline(obCustomerDAO.delete(this.obCustomerDTO.Id_customer));
                }
                else
                {
                    this.abrirConexionLocal();
                    this.iniciarTransaccion();
                    this.ejecutarComandoLocal(obCustomerDAO.delete(this.obCustomerDTO.Id_customer));
                }

                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                //Cerramos la conexion.
                this.cerrarConexion();
            }
        }

        #endregion

        #region Rellenar datos

        /// <summary>
        /// Only row 0 is read. Id_customer is not copied from the table, so it stays as the caller
        /// set it before the select.
        /// </summary>
        private void rellenarDTO(DataTable dtbDatosDTO)
        {
            //Rellenamos el DTO con los datos obtenidos en Datatable.
            // Dates go back to the update as MySQL text, not in the culture's format.
            Func<object, string> fecha = v => v is DateTime d ? AppResources.Operations.CTime.toMysqlDateTime(d) : v.ToString();

            this.obCustomerDTO.Id_shop_group = dtbDatosDTO.Rows[0]["id_shop_group"].ToString();
            this.obCustomerDTO.Id_shop = dtbDatosDTO.Rows[0]["id_shop"].ToString();
            this.obCustomerDTO.Id_gender = dtbDatosDTO.Rows[0]["id_gender"].ToString();
            this.obCustomerDTO.Id_default_group = dtbDatosDTO.Rows[0]["id_default_group"].ToString();
            this.obCustomerDTO.Id_lang = dtbDatosDTO.Rows[0]["id_lang"].ToString();
            this.obCustomerDTO.Id_risk = dtbDatosDTO.Rows[0]["id_risk"].ToString();
            this.obCustomerDTO.Company = dtbDatosDTO.Rows[0]["company"].ToString();
            this.obCustomerDTO.Siret = dtbDatosDTO.Rows[0]["siret"].ToString();
            this.obCustomerDTO.Ape = dtbDatosDTO.Rows[0]["ape"].ToString();
            this.obCustomerDTO.Firstname = dtbDatosDTO.Rows[0]["firstname"].ToString();
            this.obCustomerDTO.Lastname = dtbDatosDTO.Rows[0]["lastname"].ToString();
            this.obCustomerDTO.Email = dtbDatosDTO.Rows[0]["email"].ToString();
            this.obCustomerDTO.Passwd = dtbDatosDTO.Rows[0]["passwd"].ToString();
            // fecha turns a DateTime into MySQL text. Any other value goes through ToString, so a
            // DBNull date becomes "".
            this.obCustomerDTO.Last_passwd_gen = fecha(dtbDatosDTO.Rows[0]["last_passwd_gen"]);
            this.obCustomerDTO.Birthday = fecha(dtbDatosDTO.Rows[0]["birthday"]);
            this.obCustomerDTO.Newsletter = dtbDatosDTO.Rows[0]["newsletter"].ToString();
            this.obCustomerDTO.Ip_registration_newsletter = dtbDatosDTO.Rows[0]["ip_registration_newsletter"].ToString();
            this.obCustomerDTO.Newsletter_date_add = fecha(dtbDatosDTO.Rows[0]["newsletter_date_add"]);
            this.obCustomerDTO.Optin = dtbDatosDTO.Rows[0]["optin"].ToString();
            this.obCustomerDTO.Website = dtbDatosDTO.Rows[0]["website"].ToString();
            this.obCustomerDTO.Outstanding_allow_amount = dtbDatosDTO.Rows[0]["outstanding_allow_amount"].ToString();
            this.obCustomerDTO.Show_public_prices = dtbDatosDTO.Rows[0]["show_public_prices"].ToString();
            this.obCustomerDTO.Max_payment_days = dtbDatosDTO.Rows[0]["max_payment_days"].ToString();
            this.obCustomerDTO.Secure_key = dtbDatosDTO.Rows[0]["secure_key"].ToString();
            this.obCustomerDTO.Note = dtbDatosDTO.Rows[0]["note"].ToString();
            this.obCustomerDTO.Active = dtbDatosDTO.Rows[0]["active"].ToString();
            this.obCustomerDTO.Is_guest = dtbDatosDTO.Rows[0]["is_guest"].ToString();
            this.obCustomerDTO.Deleted = dtbDatosDTO.Rows[0]["deleted"].ToString();
            this.obCustomerDTO.Date_add = dtbDatosDTO.Rows[0]["date_add"].ToString();
            this.obCustomerDTO.Date_upd = dtbDatosDTO.Rows[0]["date_upd"].ToString();

            // The first address for this id is loaded through obDirecciones, and obAddressDTO is
            // then taken from it.
            this.obDirecciones.cargarFirstIdClienteToDTO(this.obCustomerDTO.Id_customer);

            this.obAddressDTO = obDirecciones.obAddressDTO;

            //Forma de pago
            dtbDatosDTO = this.obInCommonPaymentDataDAO.select(this.obCustomerDTO.Id_customer);
            // The payment DTO is overwritten only when a row exists; otherwise it keeps its
            // earlier values.
            if (dtbDatosDTO != null && dtbDatosDTO.Rows.Count > 0)
            {
                this.obInCommonPaymentDataDTO.Id_customer = dtbDatosDTO.Rows[0]["id_customer"].ToString();
                this.obInCommonPaymentDataDTO.Id_payment_method = dtbDatosDTO.Rows[0]["id_payment_method"].ToString();
                this.obInCommonPaymentDataDTO.Id_bank_account = dtbDatosDTO.Rows[0]["id_bank_account"].ToString();
                this.obInCommonPaymentDataDTO.Id_customer_sepa = dtbDatosDTO.Rows[0]["id_customer_sepa"].ToString();
            }
        }

        /// <summary>
        /// Adds one group per row, with ItemArray[1] as the group id and the current customer id.
        /// Entries already in the list stay, so loading twice without clearing repeats the groups.
        /// </summary>
        private void rellenarListaGruposDTO(DataTable dtbDatosDTO)
        {
            foreach (DataRow dtwFila in dtbDatosDTO.Rows)
            {
                ps_customer_groupDTO dto = new ps_customer_groupDTO { Id_group = dtwFila.ItemArray[1].ToString()};
                dto.Id_customer = obCustomerDTO.Id_customer;
                lstCustomerGroup.Add(dto);
            }
        }
        #endregion

        /// <summary>
        /// The date range, id range, group and age filters are passed to the DAO unchanged.
        /// </summary>
        public DataTable Informe(string strDateAddIni, string strDateAddFin, string strIdIni, string strIdFin, string strGrupos,String strEdadDesde, String strEdadHasta)
        {
            return this.obCustomerDAO.Informe(strDateAddIni, strDateAddFin, strIdIni, strIdFin, strGrupos,strEdadDesde,strEdadHasta);
        }

        /// <summary>
        /// Returns true after showing a translated message when a customer with this email exists
        /// in the shop's scope, and false otherwise.
        /// </summary>
        public bool nuevoClienteYaExiste(string email, int id_shop) {
            ValvaVan.Model.DAO.ps_shop_groupDAO shopGroupDao = new Model.DAO.ps_shop_groupDAO();
            ValvaVan.Model.Object.ps_shop_groupDTO shopGroup = shopGroupDao.getbyidShop(id_shop);

            // Sets the search scope. With Share_customer "0", group 2 and shop 5 the filter is "
            // and id_shop_group=2 and id_shop=5". Any other value filters by group only, " and
            // id_shop_group=2".
            string id_shopFilter = " and id_shop_group=" + shopGroup.Id_shop_group;
            if (shopGroup.Share_customer == "0") {
                id_shopFilter = string.Format(" and id_shop_group={0} and id_shop={1}", shopGroup.Id_shop_group, id_shop);
            }

            bool yaExiste = true;

            // The email is escaped, and null becomes "". Any returned id means a duplicate.
            if (Tools.ejecutaConsultaGenericoLista("SELECT id_customer from "+Properties.Settings.Default.strBDPrefix+"customer where email='" + MySqlHelper.EscapeString(email ?? "") + "' "+id_shopFilter).Count > 0)
            {
                System.Windows.Forms.MessageBox.Show(Tools.performTranslate("CLI_YA_EXISTE"));
            }else
                yaExiste = false;

            return yaExiste;
        }
    }
}
