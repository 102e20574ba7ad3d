/*
 * Manages point-of-sale terminals, the workstations that use them, their open sessions, their
 * per-terminal settings and their cash closures, with one DTO and one DAO for each table. Writes
 * follow one path: a caller fills a public DTO, and a method passes it to its DAO to build SQL
 * text, which runs inside the open, begin, execute, commit or roll back, close sequence inherited
 * from Accesobd. Reads go the other way and copy the first returned row into the same DTOs, so an
 * instance carries the last loaded state from one call to the next. Configuration moves between
 * three places: getConfiguracionEquipoTpv reads the row into obTpvSpecificConfigDTO,
 * configToSettings copies it into Settings.Default, and settingsToBd writes Settings.Default back
 * to the row. A session is created by crearConexion, which flags it as opening until
 * terminarApertura clears the flag, and cargarCierreToDTO loads closure figures into the DTO that
 * CrearCierre and ActualizarCierre write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


using ValvaVan.Controller.Almacenes;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Productos;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;

using System.Windows.Forms;
using ValvaVan.AppResources.Operations;
using ValvaVan.Properties;
using ValvaVan.Model.Objects;
using ValvaVan.View;
using ValvaVan.View.Tpv;



namespace ValvaVan.Controller.Generics
{
    /// <summary>
    /// Holds one DTO and one DAO per terminal table and inherits the connection and transaction
    /// helpers it calls from Accesobd. Read methods overwrite fields of the public DTOs in place,
    /// and write methods send whatever those DTOs hold at call time. Two operations on one instance
    /// therefore share state: a load followed by a save stores the loaded values plus any edits the
    /// caller made in between.
    /// </summary>
    class CTerminales : Accesobd
    {

        /// <summary>
        /// Filled by cargarTerminal and read by GuardarTerminal and ActualizarTerminal, so a caller
        /// can load a terminal, edit this object and save it through the same instance.
        /// </summary>
        public ps_tpvDTO obTpvDTO;
        /// <summary>
        /// Builds the terminal queries. getNextTicket, cargarTerminal and cargarTerminales read
        /// through it, and the two terminal writers take their SQL text from it.
        /// </summary>
        private ps_tpvDAO obTpvDAO;

        /// <summary>
        /// Filled by getConfiguracionEquipoTpv or by createVoidConfig, and read by
        /// configToSettings. settingsToBd replaces it with a new object, so a reference a caller
        /// kept from before that call no longer reflects what was saved.
        /// </summary>
        public ps_tpv_specific_configDTO obTpvSpecificConfigDTO;
        private ps_tpv_specific_configDAO obTpvSpecificConfigDAO;

        /// <summary>
        /// getEquipo writes the machine identifier and the new id here when it registers a
        /// workstation, so after that call this object describes the current machine.
        /// </summary>
        public ps_tpv_equipoDTO obTpvEquipoDTO;
        private ps_tpv_equipoDAO obTpvEquipoDAO;

        /// <summary>
        /// crearConexion fills every field it inserts here and stores the new id in
        /// Id_tpv_connection. actualizarSesion passes this same object to the DAO's Close builder,
        /// so the caller sets the values to close before calling it.
        /// </summary>
        public ps_tpv_connectionsDTO obTpvConnectionsDTO;
        private ps_tpv_connectionsDAO obTpvConnectionsDAO;

        /// <summary>
        /// Public, like its DAO, so callers fill it directly before assignOrder or
        /// assignOrderOnline insert it. Both methods insert the object as it stands and never reset
        /// it afterwards.
        /// </summary>
        public ps_tpv_connection_ordersDTO obTpvConnectionOrdersDTO;
        public ps_tpv_connection_ordersDAO obTpvConnectionOrdersDAO;

        /// <summary>
        /// GuardarEvento inserts this object as the caller left it. Nothing in this class clears it
        /// between calls.
        /// </summary>
        public ps_tpv_connection_eventsDTO obTpvConnectionEventsDTO;
        private ps_tpv_connection_eventsDAO obTpvConnectionEventsDAO;

        /// <summary>
        /// Filled by cargarCierreToDTO and cargarUltimoCierreToDTO, and written by CrearCierre and
        /// ActualizarCierre. Fields that a load does not touch keep their earlier values.
        /// </summary>
        public ps_tpv_connection_closuresDTO obTpvConnectionClosuresDTO;
        private ps_tpv_connection_closuresDAO obTpvConnectionClosuresDAO;

        public ps_tpv_temp_ticketDTO obTpvTempTicketDTO;
        private ps_tpv_temp_ticketDAO obTpvTempTicketDAO;

        /// <summary>
        /// Used only by CrearCierre, which records the closure SQL text through it together with
        /// the current employee.
        /// </summary>
        public ps_idx_logDAO obIdxLogDAO = new ps_idx_logDAO();

        /// <summary>
        /// The table prefix is read once when the instance is built and used by the raw SQL below.
        /// </summary>
        private String ps_ = Properties.Settings.Default.strBDPrefix;

        /// <summary>
        /// Every DTO and DAO field is assigned before crearTablas runs, because that method
        /// dereferences the DAO fields. Moving the call above these assignments would fail on null
        /// fields.
        /// </summary>
        public CTerminales()
        {

            //genericos
            this.obTpvDTO = new ps_tpvDTO();
            this.obTpvDAO = new ps_tpvDAO();

            this.obTpvSpecificConfigDTO = new ps_tpv_specific_configDTO();
            this.obTpvSpecificConfigDAO = new ps_tpv_specific_configDAO();

            this.obTpvEquipoDTO = new ps_tpv_equipoDTO();
            this.obTpvEquipoDAO = new ps_tpv_equipoDAO();

            this.obTpvConnectionsDTO = new ps_tpv_connectionsDTO();
            this.obTpvConnectionsDAO = new ps_tpv_connectionsDAO();

            this.obTpvConnectionOrdersDTO = new ps_tpv_connection_ordersDTO();
            this.obTpvConnectionOrdersDAO = new ps_tpv_connection_ordersDAO();

            this.obTpvConnectionEventsDTO = new ps_tpv_connection_eventsDTO();
            this.obTpvConnectionEventsDAO = new ps_tpv_connection_eventsDAO();

            this.obTpvConnectionClosuresDTO = new ps_tpv_connection_closuresDTO();
            this.obTpvConnectionClosuresDAO = new ps_tpv_connection_closuresDAO();

            this.obTpvTempTicketDTO = new ps_tpv_temp_ticketDTO();
            this.obTpvTempTicketDAO = new ps_tpv_temp_ticketDAO();

            // Every instance checks and creates its tables, so any controller can be built against
            // an empty database.
            crearTablas();
        }

        /// <summary>
        /// Reduces any input to a whole number in long range before it is concatenated into SQL
        /// text. "42" stays "42", while "42a", "", null or a value beyond long range all become
        /// "0".
        /// </summary>
        private static string valorNumerico(string valor)
        {
            long numero;
            // long.TryParse with its default integer style accepts a leading sign and surrounding
            // spaces, so " 7 " becomes "7" and "-5" stays "-5", while "7.0" and "1e3" become "0".
            return long.TryParse(valor, out numero) ? numero.ToString() : "0";
        }

        /// <summary>
        /// The constructor calls this, so every new instance repeats the existence checks and,
        /// whenever the configuration table already exists, runs its alter step again. It can also
        /// be called directly.
        /// </summary>
        public void crearTablas()
        {

            // The configuration table gets special handling. If it is missing, it is created and
            // rows are copied from the old table when that exists. If it exists, it is altered so
            // older schemas gain new columns. The other tables are only created when absent.
            if (!obTpvSpecificConfigDAO.exist())
            {
                obTpvSpecificConfigDAO.create();
                if (obTpvSpecificConfigDAO.existOld())
                {
                    // The copy from the old table runs only right after create, so it fills a
                    // table that this call has just made and never merges into one that already
                    // held rows.
                    obTpvSpecificConfigDAO.export();
                }

            }
            else
            {
                obTpvSpecificConfigDAO.alter();
            }
            if (!obTpvEquipoDAO.exist())
            {
                obTpvEquipoDAO.create();
            }
            if (!obTpvConnectionsDAO.exist())
            {
                obTpvConnectionsDAO.create();
            }
            if (!obTpvConnectionOrdersDAO.exist())
            {
                obTpvConnectionOrdersDAO.create();
            }
            if (!obTpvConnectionEventsDAO.exist())
            {
                obTpvConnectionEventsDAO.create();
            }
            if (!obTpvConnectionClosuresDAO.exist())
            {
                obTpvConnectionClosuresDAO.create();
            }
        }
        /// <summary>
        /// Returns the workstation id as text. That is the first column of the row matching this
        /// machine, or the id produced by the insert on a machine seen for the first time.
        /// </summary>
        public String getEquipo()
        {

            // Each workstation is keyed by its machine identifier. The first call on a new machine
            // inserts a row and returns the id produced by the insert. After that, the stored id
            // is read back.
            DataTable dtEquipo = obTpvEquipoDAO.select(CCrypto.getUniqueComputerID());
            String equipo = "";
            if (dtEquipo != null && dtEquipo.Rows.Count > 0)
            {
                // When several rows share the machine identifier, the first row returned decides
                // the id.
                equipo = Convert.ToString(dtEquipo.Rows[0].ItemArray[0]);
            }
            else
            {
                // getUniqueComputerID is called once for the lookup and again here, so both calls
                // must return the same text for the row inserted now to be found on the next call.
                this.obTpvEquipoDTO.Identificador_unico = CCrypto.getUniqueComputerID();
                try
                {
                    abrirConexion(false, false);
                    iniciarTransaccion();
                    // If the insert throws, the message is shown and the method still returns
                    // whatever Id_equipo_tpv already held.
                    this.obTpvEquipoDTO.Id_equipo_tpv = Convert.ToString(ejecutarComando((obTpvEquipoDAO.insert(this.obTpvEquipoDTO)), true));
                    aceptarTransaccion();

                }
                catch (Exception e)
                {
                    // The rollback runs before the modal message box, so the transaction is not
                    // left open while the dialog waits for the user.
                    rechazarTransaccion();
                    MessageBox.Show(e.Message);
                }
                finally
                {
                    // Runs on both paths. On failure it runs only after the user dismisses the
                    // message box.
                    cerrarConexion();
                }
                equipo = this.obTpvEquipoDTO.Id_equipo_tpv;
            }
            return equipo;
        }



        /// <summary>
        /// Inserts obTpvConnectionOrdersDTO over the local connection. The value from
        /// ejecutarComando is discarded and a failure surfaces only as a message box, so the caller
        /// gets no result back to tell success from failure.
        /// </summary>
        public void assignOrder()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando((obTpvConnectionOrdersDAO.insert(this.obTpvConnectionOrdersDTO)), true);
                aceptarTransaccion();
                
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }


        /// <summary>
        /// Sends the SQL text built by the same DAO method, so the online database must accept
        /// exactly the same statement as the local one.
        /// </summary>
        public void assignOrderOnline()
        {
            try
            {
                abrirConexionOnline();
                iniciarTransaccion();
                // Runs the same insert over the online connection instead of the local one. The
                // commit and the error handling are the same as in assignOrder.
                ejecutarComandoOnline(obTpvConnectionOrdersDAO.insert(this.obTpvConnectionOrdersDTO));
                aceptarTransaccion();

            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// The value is read through ToString before conversion. A stored 15 returns 15, while a
        /// NULL column becomes "" and Convert.ToInt32 throws on it.
        /// </summary>
        public int getNextTicket(String strIdTVP)
        {
            // Column 2 of the terminal row is the next ticket number. This throws if the terminal
            // id has no row or the value is not an int.
            return Convert.ToInt32(obTpvDAO.select(strIdTVP).Rows[0].ItemArray[2].ToString());
        }

        /// <summary>
        /// Returns the first column of the first row from the DAO's select. When several rows match
        /// the pair, the DAO's ordering decides which id comes back.
        /// </summary>
        public String getConexion(String strIdEquipo, String strIdTVP)
        {
            // "0" means no open connection exists for this workstation and terminal pair.
            String conexion = "0";
            DataTable dtConexion = obTpvConnectionsDAO.select(strIdEquipo, strIdTVP);
            if (dtConexion != null && dtConexion.Rows.Count > 0)
            {
                conexion = Convert.ToString(dtConexion.Rows[0].ItemArray[0]);
            }
            return conexion;
        }

        /// <summary>
        /// Inserts a new session row for the terminal and returns its id as text. The terminal is
        /// read through a local ps_tpvDAO rather than obTpvDAO, so obTpvDTO is left unchanged by
        /// this call.
        /// </summary>
        public string crearConexion(string stridEquipo, string strIdTpv, bool parcial = false)
        {
            ps_tpvDAO tpvDAO = new ps_tpvDAO();
            // Only this terminal's global flag is used. It is compared with exactly "1", so "0",
            // an empty value or any other text keeps the real workstation id in the row.
            ps_tpvDTO TPVs = tpvDAO.getTPV(strIdTpv);
            // Terminals flagged global store "0" as the workstation, so every workstation shares
            // the same connection row. equipo_apertura still records the workstation that opened
            // it. int.Parse throws here on a non-numeric id, before any transaction starts.
            this.obTpvConnectionsDTO.Id_equipo_tpv = TPVs.@global == "1" ? "0" : stridEquipo;
            this.obTpvConnectionsDTO.Id_tpv = strIdTpv;
            // total_id_connection starts at "0". cargarUltimoCierreToDTO treats "0" there as a
            // total session, so every connection created here is looked up as total unless
            // something later changes that column.
            this.obTpvConnectionsDTO.Tickets = "0";
            this.obTpvConnectionsDTO.Cerrado = "0";
            // The timestamp comes from the local clock of this machine, formatted by
            // CTime.toMysqlDateTime.
            this.obTpvConnectionsDTO.Date_add = CTime.toMysqlDateTime(DateTime.Now);
            this.obTpvConnectionsDTO.total_id_connection = "0";
            // abriendo is 1 while a full opening is in progress and is cleared later by
            // terminarApertura. A partial opening starts with abriendo at 0.
            this.obTpvConnectionsDTO.abriendo = parcial == true ? 0 : 1;
            this.obTpvConnectionsDTO.equipo_apertura = int.Parse(stridEquipo);
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The value returned by ejecutarComando is kept as the connection id. If the
                // insert fails, the error is shown and the method returns the id left from an
                // earlier call, or the DTO default.
                this.obTpvConnectionsDTO.Id_tpv_connection = ejecutarComando((obTpvConnectionsDAO.insert(this.obTpvConnectionsDTO)), true).ToString();
                aceptarTransaccion();
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
            }
            finally
            {
                cerrarConexion();
            }
            return this.obTpvConnectionsDTO.Id_tpv_connection;
        }

        /// <summary>
        /// Deletes one session row only when all three ids match it, and returns true whenever the
        /// statement runs without throwing, even if no row was removed. For a global terminal the
        /// row holds "0" as workstation (see crearConexion), so stridEquipo must be "0" to match.
        /// The prefix is read from settings at call time rather than from ps_.
        /// </summary>
        public bool borrarConexion(string id_conexion, string stridEquipo, string strIdTpv)
        {
            try
            {
                // The ids are normalized, so a non-numeric value becomes 0 and matches nothing in
                // a normal table. Any failure is reported only as false.
                Tools.EjecutaConsulta("delete from " + Properties.Settings.Default.strBDPrefix + "tpv_connections where id_tpv_connection=" + valorNumerico(id_conexion) + " and id_tpv=" + valorNumerico(strIdTpv) + " and id_equipo_tpv=" + valorNumerico(stridEquipo));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true whenever the update runs without throwing, including when no row has that
        /// id. A non-numeric id becomes 0 through valorNumerico.
        /// </summary>
        public bool terminarApertura(string id_connection)
        {
            try
            {
                // This clears the opening flag set by crearConexion once the opening finishes.
                Tools.EjecutaConsulta("UPDATE `" + Properties.Settings.Default.strBDPrefix + "tpv_connections` SET `abriendo` = '0' WHERE id_tpv_connection= " + valorNumerico(id_connection));
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the DAO's table as is. The flag is passed straight through, and its effect is
        /// decided entirely inside ps_tpvDAO.select.
        /// </summary>
        public DataTable cargarTerminales(bool vieneDesdeErp = false)
        {
            return obTpvDAO.select(vieneDesdeErp);
        }

        /// <summary>
        /// Copies columns 0, 1 and 2 by position, so the select must keep id, name and next ticket
        /// in that order. getNextTicket reads the same column 2.
        /// </summary>
        public void cargarTerminal(String strId)
        {
            // A missing terminal leaves obTpvDTO unchanged.
            DataTable dtDatosTPV = obTpvDAO.select(strId);
            if (dtDatosTPV != null && dtDatosTPV.Rows.Count > 0)
            {
                obTpvDTO.Id_tpv = dtDatosTPV.Rows[0].ItemArray[0].ToString();
                obTpvDTO.Tpv_name = dtDatosTPV.Rows[0].ItemArray[1].ToString();
                obTpvDTO.Next_ticket = dtDatosTPV.Rows[0].ItemArray[2].ToString();
            }

        }

        /// <summary>
        /// Loads the configuration for one terminal and workstation pair into
        /// obTpvSpecificConfigDTO, creating a default row when none exists, and then copies the
        /// result into application settings.
        /// </summary>
        public void getConfiguracionEquipoTpv(String strIdTpv, String strIdEquipo)
        {
            DataTable dtInfoTpv = obTpvSpecificConfigDAO.select(strIdTpv, strIdEquipo);
            if (dtInfoTpv != null && dtInfoTpv.Rows.Count > 0)
            {
                // Only the first row is used. Columns 0 to 11 are read by position, so the select
                // must return them in this order, while every later field is read by column name.
                DataRow dtConf = dtInfoTpv.Rows[0];
                obTpvSpecificConfigDTO.Id_tpv = dtConf.ItemArray[0].ToString();
                obTpvSpecificConfigDTO.Id_equipo_tpv = dtConf.ItemArray[1].ToString();
                obTpvSpecificConfigDTO.Printer = dtConf.ItemArray[2].ToString();
                obTpvSpecificConfigDTO.Ticket_type = dtConf.ItemArray[3].ToString();
                obTpvSpecificConfigDTO.Cabecera = dtConf.ItemArray[4].ToString();
                obTpvSpecificConfigDTO.Subcabecera = dtConf.ItemArray[5].ToString();
                obTpvSpecificConfigDTO.Pie = dtConf.ItemArray[6].ToString();
                obTpvSpecificConfigDTO.Img = dtConf.ItemArray[7].ToString();
                // An empty opening-change value is stored as "0.00" so later numeric parsing sees
                // a number.
                if (dtConf.ItemArray[8].ToString() != "")
                {
                    obTpvSpecificConfigDTO.Cambio_al_inicio = dtConf.ItemArray[8].ToString();
                }
                else
                {
                    // A NULL column also yields "" through DBNull.ToString, so a NULL opening
                    // change is stored as "0.00" as well.
                    obTpvSpecificConfigDTO.Cambio_al_inicio = "0.00";
                }
                obTpvSpecificConfigDTO.Id_warehouse = dtConf.ItemArray[9].ToString();
                obTpvSpecificConfigDTO.Id_shop = dtConf.ItemArray[10].ToString();
                //si es 1 entonces mostrar imagen y texto en los articulos
                obTpvSpecificConfigDTO.Apariencia_tpv = dtConf.ItemArray[11].ToString();
                // A named lookup throws when the result has no column of that name, so the table
                // must already hold every one of these columns. The constructor's call to
                // crearTablas runs the alter step before any load.
                obTpvSpecificConfigDTO.Id_default_customer = dtConf["id_default_customer"].ToString();
                obTpvSpecificConfigDTO.Id_default_order_state = dtConf["id_default_order_state"].ToString();
                obTpvSpecificConfigDTO.Id_default_category = dtConf["id_default_category"].ToString();
                obTpvSpecificConfigDTO.Ancho_ticket = dtConf["ancho_ticket"].ToString();
                obTpvSpecificConfigDTO.Lineas_editables_por_defecto = dtConf["lineas_editables_por_defecto"].ToString();
                obTpvSpecificConfigDTO.Desactivar_imagen_ticket = dtConf["desactivar_imagen_ticket"].ToString();
                obTpvSpecificConfigDTO.No_imprimir_ticket_defecto = dtConf["no_imprimir_ticket_defecto"].ToString();
                obTpvSpecificConfigDTO.Mostrar_nombre_empleado = dtConf["mostrar_nombre_empleado"].ToString();
                obTpvSpecificConfigDTO.Mostrar_numero_pedido = dtConf["mostrar_numero_pedido"].ToString();
                obTpvSpecificConfigDTO.Mostrar_numero_factura = dtConf["mostrar_numero_factura"].ToString();
                obTpvSpecificConfigDTO.Invertir_orden_ticket = dtConf["invertir_orden_ticket"].ToString();
                obTpvSpecificConfigDTO.Imprimir_codigo_de_barras = dtConf["imprimir_codigo_de_barras"].ToString();
                obTpvSpecificConfigDTO.Descuento_y_precios_ps = dtConf["descuento_y_precios_ps"].ToString();
                obTpvSpecificConfigDTO.Recalcular_precios = dtConf["recalcular_precios"].ToString();
                obTpvSpecificConfigDTO.Mostrar_inactivos = dtConf["mostrar_inactivos"].ToString();
                obTpvSpecificConfigDTO.Ignorar_negativos = dtConf["ignorar_negativos"].ToString();
                obTpvSpecificConfigDTO.Mostrar_agotados = dtConf["mostrar_agotados"].ToString();
                obTpvSpecificConfigDTO.Color_agotados = dtConf["color_agotados"].ToString();
                obTpvSpecificConfigDTO.Mostrar_unidades = dtConf["mostrar_unidades"].ToString();
                obTpvSpecificConfigDTO.Tramos_stock = dtConf["tramos_stock"].ToString();
                obTpvSpecificConfigDTO.Cantidad_primer_tramo = dtConf["cantidad_primer_tramo"].ToString();
                obTpvSpecificConfigDTO.Cantidad_segundo_tramo = dtConf["cantidad_segundo_tramo"].ToString();
                obTpvSpecificConfigDTO.Cantidad_tercer_tramo = dtConf["cantidad_tercer_tramo"].ToString();
                obTpvSpecificConfigDTO.Color_primer_tramo = dtConf["color_primer_tramo"].ToString();
                obTpvSpecificConfigDTO.Color_segundo_tramo = dtConf["color_segundo_tramo"].ToString();
                obTpvSpecificConfigDTO.Color_tercer_tramo = dtConf["color_tercer_tramo"].ToString();
                obTpvSpecificConfigDTO.Visionado_categorias = dtConf["visionado_categorias"].ToString();
                obTpvSpecificConfigDTO.Dos_lineas_categorias = dtConf["dos_lineas_categorias"].ToString();
                // Desactivar_carrito is always forced to "0", whatever the database holds.
                obTpvSpecificConfigDTO.Desactivar_carrito = "0";
                obTpvSpecificConfigDTO.Solo_un_tipo_iva = dtConf["solo_un_tipo_iva"].ToString();
                obTpvSpecificConfigDTO.Iva_por_defecto = dtConf["iva_por_defecto"].ToString();
                obTpvSpecificConfigDTO.Fidelizacion_ps = dtConf["fidelizacion_ps"].ToString();
                obTpvSpecificConfigDTO.Bloqueo_inactividad = dtConf["bloqueo_inactividad"].ToString();
                obTpvSpecificConfigDTO.Tiempo_bloqueo = dtConf["tiempo_bloqueo"].ToString();
                obTpvSpecificConfigDTO.Estado_defecto = dtConf["estado_defecto"].ToString();

                obTpvSpecificConfigDTO.Colorear_dto_producto = dtConf["colorear_dto_producto"].ToString();
                obTpvSpecificConfigDTO.Color_dto_producto = dtConf["color_dto_producto"].ToString();
                obTpvSpecificConfigDTO.Colorear_dto_total = dtConf["colorear_dto_total"].ToString();
                obTpvSpecificConfigDTO.Color_dto_total = dtConf["color_dto_total"].ToString();

                // Unlike Id_currency, an empty Id_country or Uds_decimales makes configToSettings
                // throw, because Convert.ToInt32 rejects "".
                obTpvSpecificConfigDTO.Id_currency = dtConf["id_currency"].ToString();
                obTpvSpecificConfigDTO.Id_country = dtConf["id_country"].ToString();
                obTpvSpecificConfigDTO.Uds_decimales = dtConf["uds_decimales"].ToString();


            }
            else
            {
                // When no row exists, defaults are inserted and the method calls itself to read
                // them back. If that insert fails and still leaves no row, the recursion does not
                // end. Because of the early return paths, configToSettings runs once per level, so
                // twice on this path.
                createVoidConfig(strIdTpv, strIdEquipo);
                this.getConfiguracionEquipoTpv(strIdTpv, strIdEquipo);
            }
            // This runs after every load, so application settings always mirror the row just read.
            configToSettings();
        }
        /// <summary>
        /// Fills obTpvSpecificConfigDTO with a full set of defaults for the pair and inserts it.
        /// getConfiguracionEquipoTpv then selects the row again, so these values reach the settings
        /// only through that second read.
        /// </summary>
        private void createVoidConfig(String strIdTpv, String strIdEquipo)
        {


            this.obTpvSpecificConfigDTO.Id_tpv = strIdTpv;
            this.obTpvSpecificConfigDTO.Id_equipo_tpv = strIdEquipo;
            this.obTpvSpecificConfigDTO.Printer = "";
            // A ticket type of "0" loads as blTicketLento false in configToSettings.
            this.obTpvSpecificConfigDTO.Ticket_type = Convert.ToString(0);
            // These placeholder texts become the ticket header, subheader and footer until the
            // user edits them.
            this.obTpvSpecificConfigDTO.Cabecera = "Cabecera de ticket Vacía";
            this.obTpvSpecificConfigDTO.Subcabecera = "Subcabecera de ticket Vacía";
            this.obTpvSpecificConfigDTO.Pie = "Pie de ticket Vacío";

            // An image value of "0" is copied unchanged into strImagenTicket when the row is
            // loaded.
            this.obTpvSpecificConfigDTO.Img = "0";
            // The loader swaps in "0.00" only for empty text, so a freshly created row reads back
            // with "0" here.
            this.obTpvSpecificConfigDTO.Cambio_al_inicio = "0";
            this.obTpvSpecificConfigDTO.Id_warehouse = "0";
            this.obTpvSpecificConfigDTO.Apariencia_tpv = Convert.ToString(1);
            // The shop comes from the current intIdShop setting. configToSettings later looks this
            // shop up in the multistore data and reads its first row without checking, so the shop
            // must exist there.
            this.obTpvSpecificConfigDTO.Id_shop = Settings.Default.intIdShop.ToString();

            CClientes clientes = new CClientes(true);
            // cargarUsuarioTPV and cargarEstadoTpv are called for their effect of filling the
            // default customer and order-state settings. Those settings are read right after each
            // call.
            clientes.cargarUsuarioTPV();
            this.obTpvSpecificConfigDTO.Id_default_customer = Settings.Default.strIdClienteTpv;
            CEstadosPedidos estadoPedidos = new CEstadosPedidos();
            estadoPedidos.cargarEstadoTpv();
            this.obTpvSpecificConfigDTO.Id_default_order_state = Settings.Default.strIdEstadoPedidoTpv;
            CCategorias categoria = new CCategorias();
            this.obTpvSpecificConfigDTO.Id_default_category = categoria.getRoot();

            
            // Default layout uses an 80 ticket width, image and text appearance ("1"), two
            // decimals and currency 1.
            this.obTpvSpecificConfigDTO.Ancho_ticket = "80";
            this.obTpvSpecificConfigDTO.Lineas_editables_por_defecto = "1";
            this.obTpvSpecificConfigDTO.Desactivar_imagen_ticket = "0";
            this.obTpvSpecificConfigDTO.No_imprimir_ticket_defecto = "0";
            this.obTpvSpecificConfigDTO.Mostrar_nombre_empleado = "1";
            this.obTpvSpecificConfigDTO.Mostrar_numero_pedido = "0";
            this.obTpvSpecificConfigDTO.Mostrar_numero_factura = "0";
            this.obTpvSpecificConfigDTO.Invertir_orden_ticket = "0";
            this.obTpvSpecificConfigDTO.Imprimir_codigo_de_barras = "1";
            this.obTpvSpecificConfigDTO.Descuento_y_precios_ps = "1";
            this.obTpvSpecificConfigDTO.Recalcular_precios = "1";
            this.obTpvSpecificConfigDTO.Mostrar_inactivos = "1";
            this.obTpvSpecificConfigDTO.Ignorar_negativos = "0";
            this.obTpvSpecificConfigDTO.Mostrar_agotados = "1";
            // Colour values must be names or HTML codes that ColorTranslator.FromHtml accepts,
            // because configToSettings converts them.
            this.obTpvSpecificConfigDTO.Color_agotados = "Red";
            this.obTpvSpecificConfigDTO.Mostrar_unidades = "1";

            // With the stock bands off and every amount at "0", the loaded settings become
            // blTramosStock false and intTramo1 to intTramo3 all 0.
            this.obTpvSpecificConfigDTO.Tramos_stock = "0";
            this.obTpvSpecificConfigDTO.Cantidad_primer_tramo = "0";
            this.obTpvSpecificConfigDTO.Cantidad_segundo_tramo = "0";
            this.obTpvSpecificConfigDTO.Cantidad_tercer_tramo = "0";
            this.obTpvSpecificConfigDTO.Color_primer_tramo = "Red";
            this.obTpvSpecificConfigDTO.Color_segundo_tramo = "Red";
            this.obTpvSpecificConfigDTO.Color_tercer_tramo = "Red";

            this.obTpvSpecificConfigDTO.Visionado_categorias = Convert.ToString(1);
            this.obTpvSpecificConfigDTO.Dos_lineas_categorias = "0";
            this.obTpvSpecificConfigDTO.Desactivar_carrito = "0";
            this.obTpvSpecificConfigDTO.Solo_un_tipo_iva = "0";
            this.obTpvSpecificConfigDTO.Iva_por_defecto = "0";
            this.obTpvSpecificConfigDTO.Fidelizacion_ps = "0";
            // Both inactivity values start at "0". Because configToSettings assigns
            // intSegundosInactividad from Tiempo_bloqueo last, a new row loads with 0 seconds.
            this.obTpvSpecificConfigDTO.Bloqueo_inactividad = "0";
            this.obTpvSpecificConfigDTO.Tiempo_bloqueo = "0";

            this.obTpvSpecificConfigDTO.Estado_defecto = "0";

            this.obTpvSpecificConfigDTO.Colorear_dto_producto = "1";
            this.obTpvSpecificConfigDTO.Color_dto_producto = "#c8f3ff";
            this.obTpvSpecificConfigDTO.Colorear_dto_total = "1";
            this.obTpvSpecificConfigDTO.Color_dto_total = "#b3e6b9";

            this.obTpvSpecificConfigDTO.Id_currency = "1";
            // The country comes from the strIdCountry setting as text. configToSettings parses it
            // with Convert.ToInt32, so that setting must hold an integer or the first load fails.
            this.obTpvSpecificConfigDTO.Id_country = Settings.Default.strIdCountry;
            this.obTpvSpecificConfigDTO.Uds_decimales = "2";
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The value from ejecutarComando is not used. The caller learns whether the row
                // exists only by selecting it again.
                ejecutarComando((obTpvSpecificConfigDAO.insert(this.obTpvSpecificConfigDTO)), true);
                aceptarTransaccion();
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// This copies the loaded configuration into Settings.Default and saves it. Any value that
        /// Convert.ToInt32 or ColorTranslator.FromHtml cannot parse throws, and then the settings
        /// are not saved.
        /// </summary>
        private void configToSettings()
        {
            // Flag fields treat "0" as false and any other value, including empty, as true.
            Settings.Default.strIdEquipo = this.obTpvSpecificConfigDTO.Id_equipo_tpv;

            //cargar visualizacion tpv
            if (this.obTpvSpecificConfigDTO.Apariencia_tpv == CMostrarImagenesType.IMAGENES_Y_TEXTO.ToString())
            {
                Settings.Default.blMostrarImagenTPV = true;
                Settings.Default.blMostrarTextoTPV = true;
            }
            else if (this.obTpvSpecificConfigDTO.Apariencia_tpv == CMostrarImagenesType.SOLO_IMAGENES.ToString())
            {
                Settings.Default.blMostrarImagenTPV = true;
                Settings.Default.blMostrarTextoTPV = false;
            }
            else if (this.obTpvSpecificConfigDTO.Apariencia_tpv == CMostrarImagenesType.SOLO_TEXTO.ToString())
            {
                Settings.Default.blMostrarImagenTPV = false;
                Settings.Default.blMostrarTextoTPV = true;
            }

            //cargar visualizacion categorias tpv
            if (this.obTpvSpecificConfigDTO.Visionado_categorias == CMostrarImagenesType.IMAGENES_Y_TEXTO.ToString())
            {
                Settings.Default.blMostrarImagenesCategoria = true;
                Settings.Default.blMostrarTextoCategoria = true;
            }
            else if (this.obTpvSpecificConfigDTO.Visionado_categorias == CMostrarImagenesType.SOLO_IMAGENES.ToString())
            {
                Settings.Default.blMostrarImagenesCategoria = true;
                Settings.Default.blMostrarTextoCategoria = false;
            }
            else if (this.obTpvSpecificConfigDTO.Visionado_categorias == CMostrarImagenesType.SOLO_TEXTO.ToString())
            {
                Settings.Default.blMostrarImagenesCategoria = false;
                Settings.Default.blMostrarTextoCategoria = true;
            }

            Settings.Default.strDefaultWarehouse = this.obTpvSpecificConfigDTO.Id_warehouse;
            // Id_shop must be integer text, and the same text is passed to cargarId below, so an
            // empty value throws here before the multistore lookup runs.
            Settings.Default.intIdShop = Convert.ToInt32(this.obTpvSpecificConfigDTO.Id_shop);

            // The shop must have a row in the multistore data, because Rows[0] is read without
            // checking the row count.
            CMultitienda multitienda = new CMultitienda();
            DataTable dtMultitienda = multitienda.cargarId(this.obTpvSpecificConfigDTO.Id_shop);

            Settings.Default.intIdShopGroup = Convert.ToInt32(dtMultitienda.Rows[0]["id_shop_group"].ToString());

            Settings.Default.strNombreImpresora = this.obTpvSpecificConfigDTO.Printer;
            Settings.Default.strImagenTicket = this.obTpvSpecificConfigDTO.Img;
            Settings.Default.strIdDefaultCategoryTPV = this.obTpvSpecificConfigDTO.Id_default_category;
            // An empty currency keeps the previously stored currency setting. The other numeric
            // fields have no such guard.
            if (!string.IsNullOrEmpty(obTpvSpecificConfigDTO.Id_currency))
            {
                Settings.Default.intIdCurrencyTPV = Convert.ToInt32(this.obTpvSpecificConfigDTO.Id_currency);
            }
            Settings.Default.intIdCountryTPV = Convert.ToInt32(this.obTpvSpecificConfigDTO.Id_country);
            Settings.Default.intCantidadDecimalesPrestashop = Convert.ToInt32(this.obTpvSpecificConfigDTO.Uds_decimales);
            Settings.Default.strDefaultWarehouse = this.obTpvSpecificConfigDTO.Id_warehouse;
            Settings.Default.strNombreImpresora = this.obTpvSpecificConfigDTO.Printer;
            if (obTpvSpecificConfigDTO.Imprimir_codigo_de_barras == "0")
            {
                Settings.Default.blImprimirCodigoBarrasTicket = false;
            }
            else
            {
                Settings.Default.blImprimirCodigoBarrasTicket = true;
            }
            if (obTpvSpecificConfigDTO.Ignorar_negativos == "0")
            {
                Settings.Default.blIgnorarStockNegativo = false;
            }
            else
            {
                Settings.Default.blIgnorarStockNegativo = true;
            }
            if (obTpvSpecificConfigDTO.Lineas_editables_por_defecto == "0")
            {
                Settings.Default.blModificarLineasPorDefecto = false;
            }
            else
            {
                Settings.Default.blModificarLineasPorDefecto = true;
            }
            if (obTpvSpecificConfigDTO.No_imprimir_ticket_defecto == "0")
            {
                Settings.Default.blNoImprimirPorDefecto = false;
            }
            else
            {
                Settings.Default.blNoImprimirPorDefecto = true;
            }
            if (obTpvSpecificConfigDTO.Mostrar_inactivos == "0")
            {
                Settings.Default.blProductosInactivos = false;
            }
            else
            {
                Settings.Default.blProductosInactivos = true;
            }
            if (obTpvSpecificConfigDTO.Descuento_y_precios_ps == "0")
            {
                Settings.Default.blRespetarDtoYPreciosEspecificos = false;
            }
            else
            {
                Settings.Default.blRespetarDtoYPreciosEspecificos = true;
            }
            if (obTpvSpecificConfigDTO.Desactivar_imagen_ticket == "0")
            {
                Settings.Default.blDesactivarImagenTicket = false;
            }
            else
            {
                Settings.Default.blDesactivarImagenTicket = true;
            }
            if (obTpvSpecificConfigDTO.Tramos_stock == "0")
            {
                Settings.Default.blTramosStock = false;
            }
            else
            {
                Settings.Default.blTramosStock = true;
            }
            if (obTpvSpecificConfigDTO.Recalcular_precios == "0")
            {
                Settings.Default.blRecalcularPreciosEspecificos = false;
            }
            else
            {
                Settings.Default.blRecalcularPreciosEspecificos = true;
            }
            if (obTpvSpecificConfigDTO.Mostrar_agotados == "0")
            {
                Settings.Default.blMostrarProductosSinStock = false;
            }
            else
            {
                Settings.Default.blMostrarProductosSinStock = true;
            }
            // FromHtml returns Color.Empty for empty text instead of throwing. Names such as "Red"
            // and six-digit codes with a leading '#' both parse.
            Settings.Default.clrColorFondoProductosAgotados = System.Drawing.ColorTranslator.FromHtml(obTpvSpecificConfigDTO.Color_agotados);
            if (obTpvSpecificConfigDTO.Colorear_dto_producto == "0")
            {
                Settings.Default.blColorDescuento = false;
            }
            else
            {
                Settings.Default.blColorDescuento = true;
            }
            Settings.Default.clrColorFondoDescuentoProducto = System.Drawing.ColorTranslator.FromHtml(obTpvSpecificConfigDTO.Color_dto_producto);
            if (obTpvSpecificConfigDTO.Colorear_dto_total == "0")
            {
                Settings.Default.blColorDescuentoTotal = false;
            }
            else
            {
                Settings.Default.blColorDescuentoTotal = true;
            }
            Settings.Default.clrColorFondoDescuentoTotal = System.Drawing.ColorTranslator.FromHtml(obTpvSpecificConfigDTO.Color_dto_total);
            // The state is stored even when it is "0". The check near the end replaces it in that
            // case by calling cargarEstadoTpv.
            Settings.Default.strIdEstadoPedidoTpv = obTpvSpecificConfigDTO.Id_default_order_state;
            if (obTpvSpecificConfigDTO.Dos_lineas_categorias == "0")
            {
                Settings.Default.blDosLineasCategoria = false;
            }
            else
            {
                Settings.Default.blDosLineasCategoria = true;
            }
            if (obTpvSpecificConfigDTO.Solo_un_tipo_iva == "0")
            {
                Settings.Default.blSoloUnPorcentajeDeIva = false;
            }
            else
            {
                Settings.Default.blSoloUnPorcentajeDeIva = true;
            }
            // Iva_por_defecto must be an integer string. A value such as "21.00" makes
            // Convert.ToInt32 throw.
            Settings.Default.intPorcentajeImpuesto = Convert.ToInt32(this.obTpvSpecificConfigDTO.Iva_por_defecto);
            if (obTpvSpecificConfigDTO.Bloqueo_inactividad == "0")
            {
                Settings.Default.blBloquearInactividad = false;
            }
            else
            {
                Settings.Default.blBloquearInactividad = true;
            }
            Settings.Default.intSegundosInactividad = Convert.ToInt32(this.obTpvSpecificConfigDTO.Cantidad_segundo_tramo);
            if (obTpvSpecificConfigDTO.Fidelizacion_ps == "0")
            {
                Settings.Default.blFidelizacionPrestashop = false;
            }
            else
            {
                Settings.Default.blFidelizacionPrestashop = true;
            }
            Settings.Default.clrColorPrimerTramo = System.Drawing.ColorTranslator.FromHtml(obTpvSpecificConfigDTO.Color_primer_tramo);
            Settings.Default.clrColorSegundoTramo = System.Drawing.ColorTranslator.FromHtml(obTpvSpecificConfigDTO.Color_segundo_tramo);
            Settings.Default.clrColorTercerTramo = System.Drawing.ColorTranslator.FromHtml(obTpvSpecificConfigDTO.Color_tercer_tramo);
            // Band amounts must be integer text. The "0" defaults give 0, and decimal text such as
            // "1.5" throws.
            Settings.Default.intTramo1 = Convert.ToInt32(this.obTpvSpecificConfigDTO.Cantidad_primer_tramo);
            Settings.Default.intTramo2 = Convert.ToInt32(this.obTpvSpecificConfigDTO.Cantidad_segundo_tramo);
            Settings.Default.intTramo3 = Convert.ToInt32(this.obTpvSpecificConfigDTO.Cantidad_tercer_tramo);
            // The width is kept as text, so "80" from the defaults reaches strTamanoTicket
            // unchanged.
            Settings.Default.strTamanoTicket = this.obTpvSpecificConfigDTO.Ancho_ticket;
            // Set to false without reading the DTO, in line with Desactivar_carrito being forced
            // to "0" both when loading and when saving.
            Settings.Default.blDesactivarCarrito = false;
            if (obTpvSpecificConfigDTO.Invertir_orden_ticket == "0")
            {
                Settings.Default.blInvertirOrdenTicket = false;
            }
            else
            {
                Settings.Default.blInvertirOrdenTicket = true;
            }
            if (obTpvSpecificConfigDTO.Mostrar_numero_pedido == "0")
            {
                Settings.Default.blMostrarNumeroPedido = false;
            }
            else
            {
                Settings.Default.blMostrarNumeroPedido = true;
            }
            if (obTpvSpecificConfigDTO.Mostrar_numero_pedido == "0")
            {
                Settings.Default.blMostrarNumeroPedido = false;
            }
            else
            {
                Settings.Default.blMostrarNumeroPedido = true;
            }
            if (obTpvSpecificConfigDTO.Mostrar_numero_factura == "0")
            {
                Settings.Default.blMostrarNumeroFactura = false;
            }
            else
            {
                Settings.Default.blMostrarNumeroFactura = true;
            }
            if (obTpvSpecificConfigDTO.Mostrar_unidades == "0")
            {
                Settings.Default.blMostrarStockEnProducto = false;
            }
            else
            {
                Settings.Default.blMostrarStockEnProducto = true;
            }
            // A state of "0" means no default is set, so the store's POS order state is loaded
            // instead.
            if (obTpvSpecificConfigDTO.Id_default_order_state != "0")
            {
                Settings.Default.strIdEstadoPedidoTpv = obTpvSpecificConfigDTO.Id_default_order_state;
            }
            else
            {
                CEstadosPedidos estadosPedidos = new CEstadosPedidos();
                estadosPedidos.cargarEstadoTpv();
            }
            // Only "0" gives false. settingsToBd writes "1" or "0" back, so a stored "2" would
            // load as true and be saved back as "1".
            if (obTpvSpecificConfigDTO.Ticket_type == "0")
            {
                Settings.Default.blTicketLento = false;
            }
            else
            {
                Settings.Default.blTicketLento = true;
            }
            // Header, subheader and footer are stored as one string with lines separated by ';'.
            // For example, "A;B" becomes two lines. An empty string yields one empty line.
            Settings.Default.strCabeceraTicket.Clear();
            // Empty segments are kept, so "A;;B" gives three lines with an empty line in the
            // middle.
            foreach (String linea in obTpvSpecificConfigDTO.Cabecera.Split(';'))
            {
                Settings.Default.strCabeceraTicket.Add(linea);
            }


            Settings.Default.strSubCabeceraTicket.Clear();
            foreach (String linea in obTpvSpecificConfigDTO.Subcabecera.Split(';'))
            {
                Settings.Default.strSubCabeceraTicket.Add(linea);
            }
            Settings.Default.strPieTicket.Clear();
            foreach (String linea in obTpvSpecificConfigDTO.Pie.Split(';'))
            {
                Settings.Default.strPieTicket.Add(linea);
            }
            // The inactivity lock setting is assigned last from Tiempo_bloqueo, so this value is
            // the one that is saved.
            Settings.Default.intSegundosInactividad = Convert.ToInt32(this.obTpvSpecificConfigDTO.Tiempo_bloqueo);
            // When a conversion above throws, the assignments already made stay in the in-memory
            // Settings.Default for the rest of the run even though Save is never reached.
            Settings.Default.Save();
        }

        /// <summary>
        /// This is the reverse of configToSettings. It rebuilds a fresh DTO from Settings.Default
        /// and updates the stored row. Fields that have no setting are copied from
        /// obSpecific_ConfigDTO, with fixed defaults when it is null.
        /// </summary>
        public void settingsToBd(String strIdTpv, ps_tpv_specific_configDTO obSpecific_ConfigDTO)
        {
            // Any field not assigned below keeps the new DTO's own default rather than the value
            // last loaded from the database. The field now points to this new object for every
            // later caller.
            obTpvSpecificConfigDTO = new ps_tpv_specific_configDTO();

            // The workstation comes from the strIdEquipo setting, which configToSettings sets from
            // the loaded row. Saving without a prior load therefore writes whatever that setting
            // already held.
            obTpvSpecificConfigDTO.Id_equipo_tpv = Settings.Default.strIdEquipo;
            obTpvSpecificConfigDTO.Id_tpv = strIdTpv;
            obTpvSpecificConfigDTO.Id_warehouse = Settings.Default.strDefaultWarehouse;
            obTpvSpecificConfigDTO.Id_shop = Settings.Default.intIdShop.ToString();
            // Backslashes in printer names are doubled for the SQL text. For example, \\srv\p is
            // stored as \\\\srv\\p.
            obTpvSpecificConfigDTO.Printer = Settings.Default.strNombreImpresora.Replace(@"\",@"\\");
            obTpvSpecificConfigDTO.Img = Settings.Default.strImagenTicket;
            obTpvSpecificConfigDTO.Id_default_customer = Settings.Default.strIdClienteTpv;
            obTpvSpecificConfigDTO.Id_default_order_state = Settings.Default.strIdEstadoPedidoTpv;
            obTpvSpecificConfigDTO.Id_default_category = Settings.Default.strIdDefaultCategoryTPV;
            // The opening change is reset to "0.00" and Estado_defecto to "0" on every save,
            // whatever was loaded.
            obTpvSpecificConfigDTO.Cambio_al_inicio = "0.00";
            obTpvSpecificConfigDTO.Estado_defecto = "0";
            // With a null source, these flags default to 0 and the next group defaults to 1.
            // offline_images and the mail and csv fields keep the DTO defaults.
            obTpvSpecificConfigDTO.simplificada_siempre = obSpecific_ConfigDTO == null ? 0 : obSpecific_ConfigDTO.simplificada_siempre;
            obTpvSpecificConfigDTO.ticket_variable = obSpecific_ConfigDTO == null ? 0 : obSpecific_ConfigDTO.ticket_variable;
            obTpvSpecificConfigDTO.precios_tienda_fisica = obSpecific_ConfigDTO == null ? 0 : obSpecific_ConfigDTO.precios_tienda_fisica;
            obTpvSpecificConfigDTO.selected_transportista = obSpecific_ConfigDTO == null ? 0 : obSpecific_ConfigDTO.selected_transportista;
            if (obSpecific_ConfigDTO != null)
            {
                // offline_images is copied only when a source DTO is given. Otherwise it keeps the
                // new DTO's default, as the mail and csv fields below do.
                obTpvSpecificConfigDTO.offline_images = obSpecific_ConfigDTO.offline_images;
            }
            obTpvSpecificConfigDTO.crear_pedido_devolucion = obSpecific_ConfigDTO == null ? 1 : obSpecific_ConfigDTO.crear_pedido_devolucion;
            obTpvSpecificConfigDTO.calcular_precios_intermedios = obSpecific_ConfigDTO == null ? 1 : obSpecific_ConfigDTO.calcular_precios_intermedios;
            obTpvSpecificConfigDTO.guardar_precios_redondeados = obSpecific_ConfigDTO == null ? 1 : obSpecific_ConfigDTO.guardar_precios_redondeados;
            if (obSpecific_ConfigDTO != null)
            {
                obTpvSpecificConfigDTO.send_invoice_mail = obSpecific_ConfigDTO.send_invoice_mail;
                obTpvSpecificConfigDTO.send_mail_config_subject = obSpecific_ConfigDTO.send_mail_config_subject;
                obTpvSpecificConfigDTO.send_mail_config_body = obSpecific_ConfigDTO.send_mail_config_body;
                obTpvSpecificConfigDTO.save_csv = obSpecific_ConfigDTO.save_csv;
            }

            // The codes written here must match those read in configToSettings: "1" for image and
            // text, "3" for text only, "2" for image only. Having neither text nor image also
            // gives "2".
            if (Settings.Default.blMostrarTextoCategoria == true)
            {
                if (Settings.Default.blMostrarImagenesCategoria == true)
                {
                    obTpvSpecificConfigDTO.Visionado_categorias = Convert.ToString(1);
                }
                else
                {
                    obTpvSpecificConfigDTO.Visionado_categorias = Convert.ToString(3);
                }
            }
            else
            {
                obTpvSpecificConfigDTO.Visionado_categorias = Convert.ToString(2);
            }

            if (Settings.Default.blDosLineasCategoria == true)
            {
                obTpvSpecificConfigDTO.Dos_lineas_categorias = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Dos_lineas_categorias = "0";
            }
            if (Settings.Default.blTramosStock == true)
            {
                obTpvSpecificConfigDTO.Tramos_stock = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Tramos_stock = "0";
            }
            if (Settings.Default.blSoloUnPorcentajeDeIva == true)
            {
                obTpvSpecificConfigDTO.Solo_un_tipo_iva = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Solo_un_tipo_iva = "0";
            }
            if (Settings.Default.blIgnorarStockNegativo == true)
            {
                obTpvSpecificConfigDTO.Ignorar_negativos = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Ignorar_negativos = "0";
            }

            if (Settings.Default.blColorDescuentoTotal == true)
            {
                obTpvSpecificConfigDTO.Colorear_dto_total = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Colorear_dto_total = "0";
            }
            if (Settings.Default.blColorDescuento == true)
            {
                obTpvSpecificConfigDTO.Colorear_dto_producto = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Colorear_dto_producto = "0";
            }

            if (Settings.Default.blIgnorarStockNegativo == true)
            {
                obTpvSpecificConfigDTO.Mostrar_agotados = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Mostrar_agotados = "0";
            }

            if (Settings.Default.blInvertirOrdenTicket == true)
            {
                obTpvSpecificConfigDTO.Invertir_orden_ticket = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Invertir_orden_ticket = "0";
            }

            obTpvSpecificConfigDTO.Desactivar_carrito = "0";

            if (Settings.Default.blModificarLineasPorDefecto == true)
            {
                obTpvSpecificConfigDTO.Lineas_editables_por_defecto = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Lineas_editables_por_defecto = "0";
            }
            if (Settings.Default.blNoImprimirPorDefecto == true)
            {
                obTpvSpecificConfigDTO.No_imprimir_ticket_defecto = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.No_imprimir_ticket_defecto = "0";
            }
            if (Settings.Default.blProductosInactivos == true)
            {
                obTpvSpecificConfigDTO.Mostrar_inactivos = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Mostrar_inactivos = "0";
            }
            if (Settings.Default.blRespetarDtoYPreciosEspecificos == true)
            {
                obTpvSpecificConfigDTO.Descuento_y_precios_ps = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Descuento_y_precios_ps = "0";
            }
            if (Settings.Default.blDesactivarImagenTicket == true)
            {
                obTpvSpecificConfigDTO.Desactivar_imagen_ticket = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Desactivar_imagen_ticket = "0";
            }
            if (Settings.Default.blFidelizacionPrestashop == true)
            {
                obTpvSpecificConfigDTO.Fidelizacion_ps = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Fidelizacion_ps = "0";
            }
            if (Settings.Default.blBloquearInactividad == true)
            {
                obTpvSpecificConfigDTO.Bloqueo_inactividad = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Bloqueo_inactividad = "0";
            }
            if (Settings.Default.blImprimirCodigoBarrasTicket == true)
            {
                obTpvSpecificConfigDTO.Imprimir_codigo_de_barras = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Imprimir_codigo_de_barras = "0";
            }
            // configToSettings assigns this setting from Tiempo_bloqueo last, so the lock time
            // round-trips. Cantidad_segundo_tramo is taken separately from intTramo2.
            obTpvSpecificConfigDTO.Tiempo_bloqueo = Settings.Default.intSegundosInactividad.ToString();
            obTpvSpecificConfigDTO.Ancho_ticket = Settings.Default.strTamanoTicket;


            // configToSettings never sets blMostrarEmpleado, so this flag reflects whatever that
            // setting holds rather than the Mostrar_nombre_empleado value last loaded.
            if (Settings.Default.blMostrarEmpleado == true)
            {
                obTpvSpecificConfigDTO.Mostrar_nombre_empleado = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Mostrar_nombre_empleado = "0";
            }
            if (Settings.Default.blMostrarNumeroFactura == true)
            {
                obTpvSpecificConfigDTO.Mostrar_numero_factura = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Mostrar_numero_factura = "0";
            }
            if (Settings.Default.blMostrarNumeroPedido == true)
            {
                obTpvSpecificConfigDTO.Mostrar_numero_pedido = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Mostrar_numero_pedido = "0";
            }
            // This comes after the earlier assignment of Mostrar_agotados from
            // blIgnorarStockNegativo, so blMostrarProductosSinStock decides the value that is
            // stored.
            if (Settings.Default.blMostrarProductosSinStock == true)
            {
                obTpvSpecificConfigDTO.Mostrar_agotados = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Mostrar_agotados = "0";
            }
            if (Settings.Default.blMostrarStockEnProducto == true)
            {
                obTpvSpecificConfigDTO.Mostrar_unidades = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Mostrar_unidades = "0";
            }
            if (Settings.Default.blRecalcularPreciosEspecificos == true)
            {
                obTpvSpecificConfigDTO.Recalcular_precios = "1";
            }
            else
            {
                obTpvSpecificConfigDTO.Recalcular_precios = "0";
            }

            // ToHtml turns each colour back into text that FromHtml in configToSettings reads on
            // the next load.
            obTpvSpecificConfigDTO.Color_agotados = System.Drawing.ColorTranslator.ToHtml(Settings.Default.clrColorFondoProductosAgotados);
            obTpvSpecificConfigDTO.Color_dto_total = System.Drawing.ColorTranslator.ToHtml(Settings.Default.clrColorFondoDescuentoTotal);
            obTpvSpecificConfigDTO.Color_dto_producto = System.Drawing.ColorTranslator.ToHtml(Settings.Default.clrColorFondoDescuentoProducto);

            obTpvSpecificConfigDTO.Color_primer_tramo = System.Drawing.ColorTranslator.ToHtml(Settings.Default.clrColorPrimerTramo);
            obTpvSpecificConfigDTO.Color_segundo_tramo = System.Drawing.ColorTranslator.ToHtml(Settings.Default.clrColorSegundoTramo);
            obTpvSpecificConfigDTO.Color_tercer_tramo = System.Drawing.ColorTranslator.ToHtml(Settings.Default.clrColorTercerTramo);
            obTpvSpecificConfigDTO.Cantidad_primer_tramo = Settings.Default.intTramo1.ToString();
            obTpvSpecificConfigDTO.Cantidad_segundo_tramo = Settings.Default.intTramo2.ToString();
            obTpvSpecificConfigDTO.Cantidad_tercer_tramo = Settings.Default.intTramo3.ToString();
            // Writes "1" or "0" only, matching the loader's rule that any value other than "0"
            // means true.
            if (Settings.Default.blTicketLento == true)
            {
                obTpvSpecificConfigDTO.Ticket_type = Convert.ToString(1);
            }
            else
            {
                obTpvSpecificConfigDTO.Ticket_type = Convert.ToString(0);
            }
            // The lines are joined back with ';' and no separator after the last line. For
            // example, ["A","B"] gives "A;B". Single quotes are then backslash-escaped for the SQL
            // text. A line that itself contains ';' splits into two lines on the next load.
            int i = 0;
            foreach (String linea in Settings.Default.strCabeceraTicket)
            {
                // This check works because the DTO is new, so Cabecera starts empty before
                // concatenation.
                if (Settings.Default.strCabeceraTicket.Count - 1 == i)
                {
                    obTpvSpecificConfigDTO.Cabecera += linea;
                }
                else
                {
                    obTpvSpecificConfigDTO.Cabecera += linea + ";";
                }
                i++;
            }
            if (!string.IsNullOrEmpty(obTpvSpecificConfigDTO.Cabecera))
            {
                obTpvSpecificConfigDTO.Cabecera = obTpvSpecificConfigDTO.Cabecera.Replace("'", "\\'");
            }
            else
            {
                // With an empty line list the loop adds nothing, and this branch stores "" even if
                // the new DTO started with null.
                obTpvSpecificConfigDTO.Cabecera = "";
            }
            i = 0;
            // The subheader and the footer below are joined and escaped in the same way as the
            // header.
            foreach (String linea in Settings.Default.strSubCabeceraTicket)
            {
                if (Settings.Default.strSubCabeceraTicket.Count - 1 == i)
                {
                    obTpvSpecificConfigDTO.Subcabecera += linea;
                }
                else
                {
                    obTpvSpecificConfigDTO.Subcabecera += linea + ";";
                }
                i++;
            }
            if (!string.IsNullOrEmpty(obTpvSpecificConfigDTO.Subcabecera))
            {
                obTpvSpecificConfigDTO.Subcabecera = obTpvSpecificConfigDTO.Subcabecera.Replace("'", "\\'");
            }
            else
            {
                obTpvSpecificConfigDTO.Subcabecera = "";
            }
            i = 0;
            foreach (String linea in Settings.Default.strPieTicket)
            {
                if (Settings.Default.strPieTicket.Count - 1 == i)
                {
                    obTpvSpecificConfigDTO.Pie += linea;
                }
                else
                {
                    obTpvSpecificConfigDTO.Pie += linea + ";";
                }
                i++;
            }
            if (!string.IsNullOrEmpty(obTpvSpecificConfigDTO.Pie))
            {
                obTpvSpecificConfigDTO.Pie = obTpvSpecificConfigDTO.Pie.Replace("'", "\\'");
            }
            else
            {
                obTpvSpecificConfigDTO.Pie = "";
            }

            //cargar visualizacion tpv
            if (Settings.Default.blMostrarTextoTPV == true)
            {
                if (Settings.Default.blMostrarImagenTPV == true)
                {
                    obTpvSpecificConfigDTO.Apariencia_tpv = Convert.ToString(1);
                }
                else
                {
                    obTpvSpecificConfigDTO.Apariencia_tpv = Convert.ToString(3);
                }
            }
            else
            {
                obTpvSpecificConfigDTO.Apariencia_tpv = Convert.ToString(2);
            }

            // The tax value comes from an int setting, so it is always integer text that
            // configToSettings can parse again.
            obTpvSpecificConfigDTO.Iva_por_defecto = Settings.Default.intPorcentajeImpuesto.ToString();
            obTpvSpecificConfigDTO.Id_country = Settings.Default.intIdCountryTPV.ToString();
            obTpvSpecificConfigDTO.Id_currency = Settings.Default.intIdCurrencyTPV.ToString();

            obTpvSpecificConfigDTO.Uds_decimales = Settings.Default.intCantidadDecimalesPrestashop.ToString();

            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // Only an update is sent. If no row exists yet for the pair, the DAO's update
                // decides what happens, and this method does not insert one.
                ejecutarComando((obTpvSpecificConfigDAO.update(this.obTpvSpecificConfigDTO)), true);
                aceptarTransaccion();
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Inserts obTpvDTO as the caller left it. 0 comes back both on failure and whenever the
        /// insert itself yields 0, so the two cannot be told apart.
        /// </summary>
        public int GuardarTerminal()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // This returns the insert result, or 0 after showing the error.
                int var = ejecutarComando(obTpvDAO.insert(this.obTpvDTO), true);
                aceptarTransaccion();
                return var;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return 0;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns true whenever no exception is thrown, whatever number of rows the update
        /// touched.
        /// </summary>
        public bool ActualizarTerminal()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(obTpvDAO.update(this.obTpvDTO), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }


        public int GuardarEvento()
        {
            // On failure this returns the value already set, which is 0 unless the insert returned
            // before the commit failed.
            int var=0;
            try
            {

                abrirConexion(false, false);
                iniciarTransaccion();
                
                var = ejecutarComando(obTpvConnectionEventsDAO.insert(this.obTpvConnectionEventsDTO), true);
                aceptarTransaccion();
                return var;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return var;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Always returns true without touching the database.
        /// </summary>
        public Boolean ActualizarTicket()
        {  
            return true;
        }

        /// <summary>
        /// Passes strSesion unchanged to the DAO. Unlike the raw SQL methods below, no numeric
        /// normalization happens here.
        /// </summary>
        public DataTable CargarTotalesSesion(string strSesion)
        {
            return obTpvConnectionsDAO.TotalesSesion(strSesion);
        }

        /// <summary>
        /// Here the DAO supplies SQL text instead of a table, and Tools maps each returned row to a
        /// ps_in_payment_methodDTO.
        /// </summary>
        public List<ps_in_payment_methodDTO> CargarTotalesSesion_lista(string strSesion, bool total)
        {
            return Tools.ejecutaConsultaGenericoTabla<ps_in_payment_methodDTO>(obTpvConnectionsDAO.TotalesSesion_consulta(strSesion, total)); ;
        }
        public DataTable cargarDesglosePedidos(string strSesion) {
            return obTpvConnectionsDAO.desgloseProductosPedidos(strSesion);
        }

        public DataTable cargarTodosDesglosesPedidos(string strSesion)
        {
            return obTpvConnectionsDAO.TodosDesgloseProductosPedidos(strSesion);
        }

        public String VentasSesion(String strSesion)
        {
            // "0" is returned when the query gives no rows.
            DataTable dtVentas = obTpvConnectionsDAO.cantidadVentas(strSesion);
            String Ventas = "0";
            if (dtVentas != null && dtVentas.Rows.Count > 0)
            {
                Ventas = dtVentas.Rows[0].ItemArray[0].ToString();
            }
            return Ventas;
        }

        public DataTable ProductosSesion(String strSesion)
        {
            return obTpvConnectionsDAO.cantidadProductos(strSesion);
        }
        public DataTable ProductosVendidosSesion(String strSesion)
        {
            return obTpvConnectionsDAO.cantidadProductosVendidos(strSesion);
        }
        /// <summary>
        /// Both optional flags go straight to the DAO, which decides their meaning.
        /// </summary>
        public DataTable CargarEventos(String strSesion, Boolean total = false, bool parcialGlobal = false) {
            return obTpvConnectionEventsDAO.selectGroup(strSesion, total, parcialGlobal);
        }

        /// <summary>
        /// Loads the closure for one or more connection ids into obTpvConnectionClosuresDTO and
        /// adds cash totals that also cover partial connections. The ids are joined with commas, so
        /// ["5","6"] becomes "5,6", and an empty list passes "" to the DAO.
        /// </summary>
        public void cargarCierreToDTO(List<String> listaConexion, bool total)
        {
            String stringListaConexion = "";
            stringListaConexion = string.Join(",", listaConexion.ToArray());
            DataTable dtClosure;
            // A total closure is looked up only when exactly one connection is passed. With two or
            // more ids the lookup uses the non-total form even if total is true, and first_ticket
            // and last_ticket stay empty.
            bool cerramientoTotal = total && listaConexion.Count == 1;
            dtClosure = obTpvConnectionClosuresDAO.select(stringListaConexion, cerramientoTotal);
            // When no closure row comes back, the DTO is left exactly as it was, cash totals
            // included.
            if (dtClosure != null && dtClosure.Rows.Count > 0)
            {
                this.obTpvConnectionClosuresDTO.Id_tpv_connection_closures = dtClosure.Rows[0].ItemArray[0].ToString();
                this.obTpvConnectionClosuresDTO.Id_tpv_connection = dtClosure.Rows[0].ItemArray[1].ToString();
                this.obTpvConnectionClosuresDTO.Date = dtClosure.Rows[0].ItemArray[2].ToString();
                this.obTpvConnectionClosuresDTO.Saldo_inicial = dtClosure.Rows[0].ItemArray[3].ToString();
                this.obTpvConnectionClosuresDTO.Total_ventas = dtClosure.Rows[0].ItemArray[4].ToString();
                this.obTpvConnectionClosuresDTO.Total_efectivo = dtClosure.Rows[0].ItemArray[5].ToString();
                this.obTpvConnectionClosuresDTO.Total_tarjetas = dtClosure.Rows[0].ItemArray[6].ToString();
                this.obTpvConnectionClosuresDTO.Total_otros_pagos = dtClosure.Rows[0].ItemArray[7].ToString();
                this.obTpvConnectionClosuresDTO.Ingresos = dtClosure.Rows[0].ItemArray[8].ToString();
                this.obTpvConnectionClosuresDTO.Retiradas = dtClosure.Rows[0].ItemArray[9].ToString();
                this.obTpvConnectionClosuresDTO.Tickets_generados = dtClosure.Rows[0].ItemArray[10].ToString();
                this.obTpvConnectionClosuresDTO.observacion = dtClosure.Rows[0].ItemArray[11].ToString();
                this.obTpvConnectionClosuresDTO.cambio = dtClosure.Rows[0].ItemArray[12].ToString();
                // int.Parse throws on an empty or NULL value in either counter column, since
                // DBNull.ToString gives "".
                this.obTpvConnectionClosuresDTO.clientes_registrados = int.Parse(dtClosure.Rows[0].ItemArray[13].ToString());
                this.obTpvConnectionClosuresDTO.incidencias = int.Parse(dtClosure.Rows[0].ItemArray[14].ToString());
                // Columns 15 and 16 are read only in the total form, so a non-total select may
                // return fewer columns without failing here.
                this.obTpvConnectionClosuresDTO.first_ticket = cerramientoTotal ? dtClosure.Rows[0].ItemArray[15].ToString():"";
                this.obTpvConnectionClosuresDTO.last_ticket = cerramientoTotal ? dtClosure.Rows[0].ItemArray[16].ToString():"";
                // The partial connections for the listed ids are appended after a comma so the
                // cash sums cover them too. For example, "5,6" plus partials "7" gives "5,6,7".
                // When there are no partials, no trailing comma is added.
                string str = obTpvConnectionsDAO.GetParciales(stringListaConexion);
                DataTable total_efectivos = ejecutarConsulta(obTpvConnectionClosuresDAO.AddEfectivos(stringListaConexion + (string.IsNullOrEmpty(str)?"":","+str)), true);
                DataTable total_efectivos_total = ejecutarConsulta(obTpvConnectionClosuresDAO.AddTodos(stringListaConexion + (string.IsNullOrEmpty(str) ? "" : "," + str)), true);
                this.obTpvConnectionClosuresDTO.totalEfectiveSimple = "0";
                this.obTpvConnectionClosuresDTO.totalEfectiveClientes = "0";
                if (total_efectivos != null && total_efectivos.Rows.Count > 0)
                {
                    for (int i = 0; i < total_efectivos.Rows.Count; i++)
                    {
                        // Column 1 tags the kind of cash total. "1" goes to the simple total and
                        // "2" goes to the customers total. If several rows share a tag, the last
                        // one read wins. Both fields start at "0" when no row matches.
                        if (total_efectivos.Rows[i].ItemArray != null && total_efectivos.Rows[i].ItemArray[1].ToString() == "1")
                        {
                            this.obTpvConnectionClosuresDTO.totalEfectiveSimple = total_efectivos.Rows[i].ItemArray[0].ToString();
                        }
                        if (total_efectivos.Rows[i].ItemArray != null && total_efectivos.Rows[i].ItemArray[1].ToString() == "2")
                        {
                            this.obTpvConnectionClosuresDTO.totalEfectiveClientes = total_efectivos.Rows[i].ItemArray[0].ToString();
                        }
                    }
                }

                this.obTpvConnectionClosuresDTO.totalSimple = "0";
                this.obTpvConnectionClosuresDTO.totalClientes = "0";
                // The all-payments totals are taken only when the cash query also returned rows.
                // Otherwise totalSimple and totalClientes stay "0".
                if (total_efectivos_total != null && total_efectivos_total.Rows.Count > 0 && total_efectivos.Rows.Count>0)
                {
                    for (int i = 0; i < total_efectivos_total.Rows.Count; i++)
                    {
                        // Uses the same tag scheme as the cash loop above: "1" fills the simple
                        // total and "2" fills the customers total.
                        if (total_efectivos_total.Rows[i].ItemArray != null && total_efectivos_total.Rows[i].ItemArray[1].ToString() == "1")
                        {
                            this.obTpvConnectionClosuresDTO.totalSimple = total_efectivos_total.Rows[i].ItemArray[0].ToString();
                        }
                        if (total_efectivos_total.Rows[i].ItemArray != null && total_efectivos_total.Rows[i].ItemArray[1].ToString() == "2")
                        {
                            this.obTpvConnectionClosuresDTO.totalClientes = total_efectivos_total.Rows[i].ItemArray[0].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the latest connection for the pair through selectLast and loads its closure. Only
        /// columns 0 to 10 and 12 are mapped, so observacion, the counters, the ticket range and
        /// the cash totals keep their earlier values.
        /// </summary>
        public void cargarUltimoCierreToDTO(String strIdTpv, String strIdEquipo)
        {
            bool total = false;
            DataTable dtUltimaConexion = obTpvConnectionsDAO.selectLast(strIdTpv, strIdEquipo);
            String strConexion = "";
            if (dtUltimaConexion != null && dtUltimaConexion.Rows.Count > 0)
            {
                // A NULL id gives "" through ToString and is handled as if no connection were
                // found.
                strConexion = dtUltimaConexion.Rows[0]["id_tpv_connection"].ToString();
            }
            if (!String.IsNullOrEmpty(strConexion))
            {
                // A total_id_connection of "0" marks the connection as a total session rather than
                // a partial one. The closure is then looked up in its total form.
                if (dtUltimaConexion.Rows[0]["total_id_connection"].ToString() == "0")
                {
                    total = true;
                }
                DataTable dtCierre = obTpvConnectionClosuresDAO.select(strConexion, total);
                if (dtCierre != null && dtCierre.Rows.Count > 0)
                {
                    this.obTpvConnectionClosuresDTO.Id_tpv_connection_closures = dtCierre.Rows[0].ItemArray[0].ToString();
                    this.obTpvConnectionClosuresDTO.Id_tpv_connection = dtCierre.Rows[0].ItemArray[1].ToString();
                    this.obTpvConnectionClosuresDTO.Date = dtCierre.Rows[0].ItemArray[2].ToString();
                    this.obTpvConnectionClosuresDTO.Saldo_inicial = dtCierre.Rows[0].ItemArray[3].ToString();
                    this.obTpvConnectionClosuresDTO.Total_ventas = dtCierre.Rows[0].ItemArray[4].ToString();
                    this.obTpvConnectionClosuresDTO.Total_efectivo = dtCierre.Rows[0].ItemArray[5].ToString();
                    this.obTpvConnectionClosuresDTO.Total_tarjetas = dtCierre.Rows[0].ItemArray[6].ToString();
                    this.obTpvConnectionClosuresDTO.Total_otros_pagos = dtCierre.Rows[0].ItemArray[7].ToString();
                    this.obTpvConnectionClosuresDTO.Ingresos = dtCierre.Rows[0].ItemArray[8].ToString();
                    this.obTpvConnectionClosuresDTO.Retiradas = dtCierre.Rows[0].ItemArray[9].ToString();
                    this.obTpvConnectionClosuresDTO.Tickets_generados = dtCierre.Rows[0].ItemArray[10].ToString();
                    this.obTpvConnectionClosuresDTO.cambio = dtCierre.Rows[0].ItemArray[12].ToString();
                }
            }
            else
            {
                // With no earlier connection, only Total_ventas is reset. The other closure fields
                // keep whatever this instance last held.
                this.obTpvConnectionClosuresDTO.Total_ventas = "0";
            }
        }

        public Boolean CrearCierre(String strSesion)
        {
            try
            {
                 abrirConexion(false, false);
                 iniciarTransaccion();
                // The SQL text is built once and reused for both the insert and the log entry, so
                // the log records exactly the statement that ran.
                String strInsert = obTpvConnectionClosuresDAO.insert(this.obTpvConnectionClosuresDTO);
                ejecutarComando(strInsert, true);
                    // The closure SQL is also written to the log with the current employee, inside
                    // the same try. A logging failure rolls back and reports false.
                    obIdxLogDAO.insert(Settings.Default.strIdEmpleado, "0", strInsert, "Cterminales crear cierre");
                aceptarTransaccion();
                return true;
            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Updates from obTpvConnectionClosuresDTO as it stands. The row affected depends on the
        /// ids the DTO holds, such as those a prior load set.
        /// </summary>
        public Boolean ActualizarCierre(String strSesion)
        {
            try
            {
                abrirConexion(false, false);
               iniciarTransaccion();
                ejecutarComando(obTpvConnectionClosuresDAO.update(this.obTpvConnectionClosuresDTO),true);
               aceptarTransaccion();
                return true;

            }
            catch (Exception e)
            {
                rechazarTransaccion();
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }

        }

        /// <summary>
        /// Passes obTpvConnectionsDTO to the DAO's Close builder, so the caller must fill it with
        /// the session to close before calling.
        /// </summary>
        public bool actualizarSesion()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // Unlike the other writers, a failure here is rethrown as a fixed message rather
                // than shown. Callers must catch it.
                ejecutarComando(obTpvConnectionsDAO.Close(this.obTpvConnectionsDTO), true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception)
            {
                rechazarTransaccion();
                // The original exception is not kept in the new one.
                throw new ArgumentException("Error cierre caja");
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Passes the terminal id unchanged to the DAO, with no numeric normalization.
        /// </summary>
        public DataTable getClosures(string strIdTpv)
        {
            return obTpvConnectionClosuresDAO.selectClosures(strIdTpv);
        }
        /// <summary>
        /// The date strings are passed as given, and the DAO decides which format they must have.
        /// </summary>
        public DataTable getClosuresByDate(string strIdTpv,string strFechaDesde,string strFechaHasta)
        {
            return obTpvConnectionClosuresDAO.selectClosuresByDate(strIdTpv,strFechaDesde, strFechaHasta);
        }
        public DataTable getEvents(string strIdConexion,Boolean total = false,bool parcialglobal=false)
        {
            return obTpvConnectionEventsDAO.selectEvents(strIdConexion, total,parcialglobal);
        }

        /// <summary>
        /// Passes the connection id unchanged to the closures DAO.
        /// </summary>
        public DataTable GetClosuresById(string strId)
        {
            return obTpvConnectionClosuresDAO.getClosuresByIdTpvConnection(strId);
        }

        /// <summary>
        /// Both ids go through valorNumerico, so the "0" workstation stored for a global terminal
        /// still matches when "0" is passed. The prefix used is the one kept in ps_ when the
        /// instance was built.
        /// </summary>
        public ps_tpv_connectionsDTO getConexionData(string id_tpv, string id_equipo)
        {
            ps_tpv_connectionsDTO consulta = new ps_tpv_connectionsDTO();
            // Only the first matching connection is mapped, even when a workstation has several
            // for the terminal.
            return Tools.ejecutaConsultaGenericoObjeto<ps_tpv_connectionsDTO>("Select * from " + ps_ + "tpv_connections where id_tpv=" + valorNumerico(id_tpv) + " and id_equipo_tpv=" + valorNumerico(id_equipo));
        }

        /// <summary>
        /// Looks a session up by its own id. A non-numeric id becomes 0 through valorNumerico, and
        /// the mapping takes the first row found.
        /// </summary>
        public ps_tpv_connectionsDTO getConexionData(string id_connection)
        {
            ps_tpv_connectionsDTO consulta = new ps_tpv_connectionsDTO();
            return Tools.ejecutaConsultaGenericoObjeto<ps_tpv_connectionsDTO>("Select * from " + ps_ + "tpv_connections where id_tpv_connection=" + valorNumerico(id_connection));
        }
    }
}
