/*
 * Runs the start-up screen that lists saved shop database connections in a grid and lets the user
 * create, edit, delete or open one, or switch tablet mode. Opening a connection loads it by name,
 * checks the MySQL link, saves the shop version and defaults in Settings.Default, and shows a
 * login dialog. It then brings the shop schema up to date by creating missing tables and adding
 * missing columns, and builds the price decimal pattern. Finally it copies the templates and opens
 * the terminal or main interface based on the licence text, then may list unlocated products and
 * run a backup. Settings.Default is the state shared between the handlers and the forms they open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.MySql;
using System.IO;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Vendendores;
using ValvaVan.Model.Object;
using ValvaVan.View.Generics;
using ValvaVan.View.Tpv;
using ValvaVan.Properties;
using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Controller.Generics;
using ValvaVan.Model.Objects;
using ValvaVan.SharedServices.Core.Classes;
using System.Globalization;

namespace ValvaVan.View
{
    /// <summary>
    /// Designer texts such as CON_SALIR are translation keys, not display text. TranslateForm in
    /// the constructor replaces them, and PerformTranslate looks up message keys the same way.
    /// </summary>
    public class frmConexiones : FormBase
    {
        /// <summary>
        /// The store of saved connections. It returns them as "name|version" strings, loads one by
        /// name before a connect, and deletes one by name.
        /// </summary>
        private CConexionesXml obConexionesXml;
        /// <summary>
        /// The template reader. Each getElemento call selects an element, and the getColor,
        /// getPropiedad and getPropiedadNumerica calls after it read that element's attributes. The
        /// order of calls therefore decides which style a control gets.
        /// </summary>
        private CXml obXml;
        private CClientes obClientes;
        /// <summary>
        /// Created on each connect, after the chosen connection has been loaded. It stays in this
        /// field so the later steps of the same connect can read more configuration keys from it.
        /// </summary>
        private CConfiguration obConfiguration;
        private CEstadosPedidos obEstadosPedidos;
        private CLang<ps_order_state_langDTO> obOrderStateLang;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pbxLogoSmall;
        private System.Windows.Forms.Label lblTextoConexiones;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.Button btnConectar;
        private System.Windows.Forms.Button btnCrearConexion;
        private System.Windows.Forms.DataGridView dgvConexiones;
        private System.Windows.Forms.Label lblConexiones;
        private System.Windows.Forms.Button btnEliminar;
        private System.Windows.Forms.Button btnCambiarLicencia;
        private System.Windows.Forms.Button btnEditar;
        private Devart.Data.MySql.MySqlDataAdapter mySqlDataAdapter1;
        private System.Windows.Forms.CheckBox chkModoTableta;
        private System.Windows.Forms.Timer timerControlRemoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcVersion;

        String strFileDecrypted = "conexiones.peldaza";
        /// <summary>
        /// The folder on the root of the drive that holds the working directory. With a working
        /// directory on drive C: this is "C:\ValvaVan\".
        /// </summary>
        String strDirectoryNew = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\";


        public frmConexiones()
        {
            // Must run first, since the template, the translation and the panel colours below all
            // touch controls that it creates.
            InitializeComponent();
            // Double buffering paints the form off-screen first, which cuts flicker when the form
            // is redrawn.
            DoubleBuffered = true;
            obXml = new CXml();

            // On first run the bundled ValvaVan folder is copied from the working directory to the
            // root of the same drive. Later runs keep the existing copy.
            if (!Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\"))
            {
                COperations.DirectoryCopy(Directory.GetCurrentDirectory() + "\\ValvaVan", Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\", true);
            }
            obConexionesXml = new CConexionesXml();
            // The template runs before the translation, so the fonts and colours are set while the
            // controls still hold their key texts.
            cargarPlantilla();
            TranslateForm(this, TranslationType.ValvaVan);

            // The four panels are thin strips placed just past the top, bottom, left and right
            // edges of the borderless form. They get a fixed colour after the template, so the
            // template cannot change the frame colour.
            panel1.BackColor = Color.FromArgb(236, 103, 38);
            panel2.BackColor = Color.FromArgb(236, 103, 38);
            panel3.BackColor = Color.FromArgb(236, 103, 38);
            panel4.BackColor = Color.FromArgb(236, 103, 38);
        }

        /// <summary>
        /// The style is applied from the XML template. Any failure, such as a missing image file,
        /// shows the message and keeps the designer defaults for the remaining controls.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                //Carga de plantilla
                obXml.abrirDocumento("View/defaultLicenciaYConfiguracion.xml", "ventana");

                // The form style comes from the element named frmLicenciaYConfiguracion, so this
                // form and any other form that reads that element look the same.
                obXml.getElemento("frmLicenciaYConfiguracion");
                this.BackColor = obXml.getColor("BackColor");
                // The icon comes from the embedded resources, not from the template.
                this.Icon = Properties.Resources.logo_form;

                obXml.getElemento(pbxLogoSmall.Name);
                this.pbxLogoSmall.BackColor = obXml.getColor("BackColor");
                // A relative path from the template is resolved against the current working
                // directory. If the file cannot be loaded, the catch skips every control styled
                // after this one.
                this.pbxLogoSmall.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));

                obXml.getElemento("lblTextoTiendaEncontrada");
                this.lblTextoConexiones.BackColor = obXml.getColor("BackColor");
                // The font family and size both come from the selected element, and the style is
                // always forced to bold whatever the template says.
                this.lblTextoConexiones.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblTextoConexiones.ForeColor = obXml.getColor("ForeColor");

                // The label reuses the same template element as lblTextoConexiones, so both labels
                // share one style.
                obXml.getElemento("lblTextoTiendaEncontrada");
                this.lblConexiones.BackColor = obXml.getColor("BackColor");
                this.lblConexiones.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.lblConexiones.ForeColor = obXml.getColor("ForeColor");

                // The buttons re-select the same element one after another, so all six buttons
                // share one look. Only the last of these selections is needed by the checkbox
                // below.
                obXml.getElemento("btnVolvarAyudaTiendaEncontrada");
                this.btnSalir.BackColor = obXml.getColor("BackColor");
                this.btnSalir.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnSalir.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnVolvarAyudaTiendaEncontrada");
                this.btnConectar.BackColor = obXml.getColor("BackColor");
                this.btnConectar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnConectar.ForeColor = obXml.getColor("ForeColor");

                // The checkbox takes its font from the button element selected just above.
                this.chkModoTableta.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.chkModoTableta.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnVolvarAyudaTiendaEncontrada");
                this.btnCambiarLicencia.BackColor = obXml.getColor("BackColor");
                this.btnCambiarLicencia.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCambiarLicencia.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnVolvarAyudaTiendaEncontrada");
                this.btnCrearConexion.BackColor = obXml.getColor("BackColor");
                this.btnCrearConexion.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnCrearConexion.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnVolvarAyudaTiendaEncontrada");
                this.btnEditar.BackColor = obXml.getColor("BackColor");
                this.btnEditar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEditar.ForeColor = obXml.getColor("ForeColor");

                obXml.getElemento("btnVolvarAyudaTiendaEncontrada");
                this.btnEliminar.BackColor = obXml.getColor("BackColor");
                this.btnEliminar.Font = new Font(obXml.getPropiedad("Font"), obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                this.btnEliminar.ForeColor = obXml.getColor("ForeColor");


            }
            catch (Exception ex)
            {
                //En caso de no cargar se cargaran los campos por defecto
                MessageBox.Show(ex.Message);
            }
        }

        private void frmInicio_Load(object sender, EventArgs e)
        {
            // The grid is filled in Load because the Shown handler, which runs afterwards, decides
            // from the row count whether to open the create form.
            CargarConexiones();
            // Setting Checked raises CheckedChanged whenever the value changes, and that handler
            // saves the same value straight back to Settings.
            chkModoTableta.Checked = Settings.Default.blModoTableta;
        }

        private void CargarConexiones()
        {
            // The grid is cleared first, so a reload after an edit or delete does not duplicate
            // rows.
            dgvConexiones.Rows.Clear();
            // Columns are filled by position in dgvConexiones.Rows.Add: dgcNombre first, then
            // dgcVersion. The entry "Shop|1.6" gives name "Shop" and version "1.6". With "a|b|c",
            // the text after the second '|' is dropped.
            List<string> lstConexiones = obConexionesXml.cargarConexiones();
            foreach (string strConexion in lstConexiones)
            {
                // Each entry is expected to have the form "name|version". An entry without a '|'
                // makes split[1] throw and stops the grid from loading.
                string[] split = strConexion.Split('|');

                //Creamos los datos para pintar el datagridview
                String strNombre = split[0];
                String strVersion = split[1];
                dgvConexiones.Rows.Add(strNombre, strVersion);
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Application.Exit closes every open form and ends the application, not only this
            // window.
            Application.Exit();
        }

        private void btnConectar_Click(object sender, EventArgs e)
        {
            // Tools.updatePrefix runs before the selection check, so it also runs when no row is
            // selected.
            Tools.updatePrefix();
            Cursor.Current = Cursors.WaitCursor;
            // Without a selection the code goes straight to the translated "no row selected"
            // message at the end of the method.
            if (dgvConexiones.SelectedCells.Count > 0)
            {
                // The connection is chosen by the name in column 0 of the row that holds the first
                // selected cell. This must be the same name saved in strIdNombreConexion below.
                obConexionesXml.cargarConexion(dgvConexiones.Rows[dgvConexiones.SelectedCells[0].RowIndex].Cells[0].Value.ToString());

                // Because the constructor runs after cargarConexion, this configuration reads its
                // values from the connection just chosen.
                obConfiguration = new CConfiguration();
                // If the MySQL check fails, the method returns with nothing saved and the wait
                // cursor still set.
                if (!obConfiguration.checkConectionMysql()) return;

                // Guardamos la conección activa
                Settings.Default.strIdNombreConexion = dgvConexiones.Rows[dgvConexiones.SelectedCells[0].RowIndex].Cells[0].Value.ToString();
                // The shop version and other settings are saved before the login modal, so they
                // change even when the user cancels the login.
                Settings.Default.strVersionPrestashop = obConfiguration.getValue("PS_VERSION_DB");
                // Save writes the user settings to disk, so the chosen connection and its version
                // survive a restart even if a later step fails.
                Settings.Default.Save();

                FormBase obModalAcceso;

                // The tablet flag only decides which login dialog class is built. Both classes get
                // false as their constructor argument.
                if (Settings.Default.blModoTableta)
                {
                    obModalAcceso = new frmModalAccesoTableta(false);
                }
                else
                {
                    obModalAcceso = new frmModalAcceso(false);
                }
                Cursor.Current = Cursors.WaitCursor;
                // The result is read from the dialog form's DialogResult property after abrirModal
                // returns, not from the return value of abrirModal.
                Tools.abrirModal(obModalAcceso);
                // In embedded mode the setup continues even when the login dialog was not
                // accepted.
                if (obModalAcceso.DialogResult == DialogResult.OK || Settings.Default.blIsEmbedded)
                {
                    this.Hide();
                    Cursor.Current = Cursors.WaitCursor;
                    // Only the exact text "1" turns this option on.
                    Settings.Default.blAvancedStokNewProducts = obConfiguration.getValue("PS_FORCE_ASM_NEW_PRODUCT") == "1" ? true : false;
                    // PS_SHOP_DEFAULT goes through Tools.ConvertToInt32 instead of
                    // Convert.ToInt32, unlike the decimal precision read further down.
                    Settings.Default.int_SHOP_DEFAULT = Tools.ConvertToInt32(obConfiguration.getValue("PS_SHOP_DEFAULT"));
                    Settings.Default.Save();

                    // The order-state language list is loaded through the generic language reader
                    // typed to ps_order_state_langDTO and attached to the states controller.
                    obOrderStateLang = new CLang<ps_order_state_langDTO>();
                    obEstadosPedidos = new CEstadosPedidos();
                    obEstadosPedidos.lstOrderStateLangDTO = obOrderStateLang.getListLang();
                    
                    // The customers controller is needed for the TPV customer check just below.
                    obClientes = new CClientes(true);

                    //Crear la tabla movimientos de stock entre tiendas /multi-warehouse
                    ps_lansato_stock_control movimientosStockControl = new ps_lansato_stock_control();
                    // Comprueba si la tabla existe en caso contrario la crea
                    if (!movimientosStockControl.exists())
                    {
                        movimientosStockControl.create();
                    }

                    //Comprueba la existencia del cliente TPV, en caso de no existir lo crea.
                    if (obClientes.cargarUsuarioTPV() == false)
                    {
                        obClientes.crearUsuarioTpv();
                    }
                    //Comprueba la existencia del estado TPV
                    obEstadosPedidos = new CEstadosPedidos();
                    if (obEstadosPedidos.cargarEstadoTpv() == false)
                    {
                        obEstadosPedidos.crearEstadoTpv();
                    }

                    //Comprueba la existencia del estado Presupuesto
                    if (obEstadosPedidos.cargarEstadoPresupuesto() == false)
                    {
                        obEstadosPedidos.crearEstadoPresupuesto();
                        obEstadosPedidos.cargarEstadoPresupuesto();
                    }

                    //Comprueba la existencia del estado Facturación Externa
                    if (obEstadosPedidos.cargarEstadoFacturacionExterna() == false)
                    {
                        obEstadosPedidos.crearEstadoFacturacionExterna();
                        obEstadosPedidos.cargarEstadoFacturacionExterna();
                    }

                    // The budget table takes the alter path on every connect where it already
                    // exists. The budget_product table is checked further down.
                    ps_budget_productDAO budget_product = new ps_budget_productDAO();
                    ps_budgetDAO budget = new ps_budgetDAO();
                    //Comprueba la existencia de las tablas de presupuesto, en caso de no existir las crea.
                    if (!budget.exist())
                    {
                        budget.create();
                    }
                    else
                    {
                        budget.alter();
                    }

                    //Comprueba acerandes de los atributos de los de las tablas
                    ps_productDAO tablesExists = new ps_productDAO();

                    try
                    {

                        // This applies only to databases older than the 1.7 line. Newer ones keep
                        // whatever column type they already have.
                        if (!Tools.Prestashop17oSuperior())
                        {
                            //Comprueba acerandes de los atributos de los de las tablas para las versiones inferiores a prestashop 17
                            //order_detail product_quantity
                            string strOrder_DetailType = Tools.ejecutaConsultaGenericoCampo<string>("SELECT DATA_TYPE FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = '" + Settings.Default.strBDPrefix + "order_detail' AND COLUMN_NAME = 'product_quantity';");

                            // The column type is only compared with "double". Any other result,
                            // including an empty one, triggers the ALTER, and the empty catch
                            // below swallows any failure.
                            if (strOrder_DetailType != "double")
                            {
                                tablesExists.ejecutarMainSQL("alter table `" + Settings.Default.strBDPrefix + "order_detail` MODIFY `product_quantity` double NOT NULL DEFAULT '0'");
                            }
                        }
                      

                    }
                    catch { }


                    // This ALTER runs on every connect with no prior check. Any error, such as a
                    // missing table, is swallowed by the empty catch.
                    try
                    {
                        //Comprueba acerandes de los atributos de los de las tablas
                        //tpv_connection_events event_value
                        Accesobd.ejecutaConsultaVoid("alter table `" + Settings.Default.strBDPrefix + "tpv_connection_events` MODIFY `event_value` decimal(30, 10) NOT NULL");

                    }
                    catch { }

                    //Tablas para control movimientos SupplyOrders
                    string strSQL = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "in_warehouse_movement_master` ( " +
                                                    " `Id` int(11) NOT NULL AUTO_INCREMENT, " +
                                                    " `refrerence` varchar(255) DEFAULT NULL, " +
                                                    " `date_add` datetime DEFAULT '1970-01-01 00:00:00', " +
                                                    " `chkAlmacenOrigen` int(2) DEFAULT '0', " +
                                                    " `chkAlmacenDestino` int(2) DEFAULT '0', " +
                                                    " `cmbMultitiendaOrigen` int(3) DEFAULT '0', " +
                                                    " `cmbAlmacenOrigen` int(3) DEFAULT '0', " +
                                                    " `cmbMultitiendaDestino` int(3) DEFAULT '0', " +
                                                    " `cmbAlmacenDestino` int(3) DEFAULT '0', " +
                                                    " `yaTraspasado` int(2) DEFAULT '0', " +
                                                    " `tipo` VARCHAR(255) DEFAULT NULL," +
                                                    " `almacen_origen` VARCHAR(255) DEFAULT NULL, " +
                                                    " `almacen_destino`VARCHAR(255) DEFAULT NULL, " +
                                                    " `id_supplier` INT(11) DEFAULT '0', " +
                                                    " `num_factura` VARCHAR(50) DEFAULT NULL, " +
                                                    " `total_factura` DECIMAL(10,6) DEFAULT NULL, " +
                                                    " `estado` VARCHAR(255) DEFAULT 'En creación', " +
                                                    " `fecha_recepcion` datetime DEFAULT '1970-01-01 00:00:00', " +
                                                    " `nota_proveedor` VARCHAR(255) DEFAULT 'En creación', " +
                                                    " `execute` datetime DEFAULT '1970-01-01 00:00:00', " +
                                                    " PRIMARY KEY(`Id`) " +
                                                    ") ENGINE = InnoDB DEFAULT CHARSET = latin1; ";

                    // The detail rows point at a master row through id_warehouse_master_movement.
                    // The schema defines no foreign key for this link.
                    string strSQLDetail = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "in_warehouse_movement_detail` ( " +
                                      "  `Id` int(11) NOT NULL AUTO_INCREMENT, " +
                                      "  `id_warehouse_master_movement` int(11) DEFAULT '0', " +
                                      "  `uds` int(11) DEFAULT '0', " +
                                      "  `id_product` int(11) DEFAULT NULL, " +
                                      "  `id_product_attribute` int(11) DEFAULT NULL, " +
                                      "  `product_name` varchar(255) DEFAULT NULL, " +
                                      "  `wholesale_price` decimal(10, 2) DEFAULT '0.00', " +
                                      "  `uds_recibidas` int(10) DEFAULT '0', " +
                                      "  PRIMARY KEY(`Id`) " +
                                      ") ENGINE = InnoDB DEFAULT CHARSET = latin1; ";

                    // This association table has no primary key, so duplicate pairs of master and
                    // stock movement are not rejected.
                    string strSQLAssociations = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "in_warehouse_movement_associations` ( " +
                                      " `id_warehouse_master_movement` int(11) NOT NULL, " +
                                      " `id_stock_movement` int(11) DEFAULT NULL " +
                                    ") ENGINE = InnoDB DEFAULT CHARSET = latin1; ";

                    // Unlike the three tables above, this one sets no engine or charset. Only
                    // utf8_general_ci collation is given.
                    string strSQLSupportedInvoice = "CREATE TABLE IF NOT EXISTS`" + Settings.Default.strBDPrefix + "supported_invoice` (`id_supported_invoice` INT(11) NOT NULL AUTO_INCREMENT," +
                                      "`numero_factura` VARCHAR(50) NULL DEFAULT NULL," +
                                      "`descripcion` MEDIUMTEXT NULL," +
                                      "`empresa` VARCHAR(50) NULL DEFAULT NULL," +
                                      "`base_imponible` DECIMAL(20,6) NULL DEFAULT NULL," +
                                      "`forma_de_pago` VARCHAR(50) NULL DEFAULT NULL," +
                                      "`total_con_impuestos` DECIMAL(20,6) NULL DEFAULT NULL," +
                                      "`nota` MEDIUMTEXT NULL," +
                                      "`fecha_valor` DATETIME NULL DEFAULT NULL," +
                                      "`esta_pagada` INT(2) NULL DEFAULT NULL," +
                                      "`fecha_creacion` DATETIME NULL DEFAULT NULL," +
                                      "PRIMARY KEY (`id_supported_invoice`) ) " +
                                      "COLLATE ='utf8_general_ci';";


                    // The CREATE statements must run before the column checks, which query these
                    // same tables.
                    tablesExists.ejecutarMainSQL(strSQL);
                    tablesExists.ejecutarMainSQL(strSQLDetail);
                    tablesExists.ejecutarMainSQL(strSQLAssociations);
                    tablesExists.ejecutarMainSQL(strSQLSupportedInvoice);

                    //Añadir nuevas columnas a id_supplier. num_factura, total_factura, estado, fecha_recepcion para las versiones nuevas
                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master LIKE 'id_supplier'").Rows.Count == 0)
                    {
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "in_warehouse_movement_master ADD COLUMN `id_supplier` INT (10) DEFAULT '0'");
                    }

                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master LIKE 'num_factura'").Rows.Count == 0)
                    {
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "in_warehouse_movement_master ADD COLUMN `num_factura` VARCHAR(50) DEFAULT NULL");
                    }

                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master LIKE 'total_factura'").Rows.Count == 0)
                    {
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "in_warehouse_movement_master ADD COLUMN `total_factura` DECIMAL (10,6) DEFAULT '0'");
                    }

                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master LIKE 'estado'").Rows.Count == 0)
                    {
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "in_warehouse_movement_master ADD COLUMN `estado` VARCHAR (255) DEFAULT 'En creación'");
                    }

                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master LIKE 'fecha_recepcion'").Rows.Count == 0)
                    {
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "in_warehouse_movement_master ADD COLUMN `fecha_recepcion` DATETIME DEFAULT '1970-01-01 00:00:00'");
                    }

                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_master LIKE 'nota_proveedor'").Rows.Count == 0)
                    {
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "in_warehouse_movement_master ADD COLUMN `nota_proveedor` VARCHAR (255) DEFAULT NULL");
                    }


                    //Añadir nuevas columnas a movement_detail uds_recibidas para las versiones nuevas
                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "in_warehouse_movement_detail LIKE 'uds_recibidas'").Rows.Count == 0)
                    {
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "in_warehouse_movement_detail ADD COLUMN `uds_recibidas` INT (10) DEFAULT '0'");
                    }


                    //Añadir nuverev columna a la tabla supported_invoice

                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "supported_invoice LIKE 'id_warehouse_master_movement'").Rows.Count == 0)
                    {
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "supported_invoice ADD COLUMN `id_warehouse_master_movement` INT (10) DEFAULT '0'");
                    }

                    //Comprobación de la tabla order_detail
                    //Añadir nueva columnas a la tabla pedidos de order_detail 
                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "order_detail LIKE 'id_tax_rules_group'").Rows.Count == 0)
                    {
                        // AFTER `product_weight` only fixes where the column sits in the table.
                        // The statement fails if that column is missing.
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "order_detail ADD COLUMN `id_tax_rules_group` int(11) unsigned DEFAULT '0' AFTER `product_weight`");
                    }

                    // NOT NULL with a default of zero lets the column be added to an order_detail
                    // table that already holds rows, since existing rows take the zero value.
                    if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "order_detail LIKE 'original_wholesale_price'").Rows.Count == 0)
                    {
                        tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "order_detail ADD COLUMN `original_wholesale_price` decimal(20,6) NOT NULL DEFAULT '0.000000'");
                    }


                    //Comprueba si existe la tabla lansato_invoice_line: en caso de existir añade las nuevas columnas. Por retrocompatibilidad indispensable.
                    ps_invoice_lineDAO lansatoLine = new ps_invoice_lineDAO();


                    // Columns are added only to an existing invoice_line table. A missing table is
                    // left for whatever creates it.
                    if (lansatoLine.exist())
                    {
                        if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "invoice_line LIKE 'active'").Rows.Count == 0)
                        {
                            tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "invoice_line ADD COLUMN `active` INT(1) NOT NULL DEFAULT '1'");
                        }
                    }

                    // The loyalty-customer table is created only when missing. No data is seeded,
                    // unlike the settings table below.
                    ps_tpv_loyalty_customerDAO tpvLoyal = new ps_tpv_loyalty_customerDAO();
                    // Comprueba si la tabla existe en caso contrario la crea
                    if (!tpvLoyal.exist())
                    {
                        tpvLoyal.create();
                    }


                    //Tabla para la gestión de puntos de fidelidad en TPV
                    ps_tpv_loyalty_settingDAO settingLoyal = new ps_tpv_loyalty_settingDAO();
                    // Comprueba si la tabla existe en caso contrario la crea
                    if (!settingLoyal.exist())
                    {
                        // insert_inicial runs only after a fresh create, so the initial settings
                        // row is written once and not again on later connects.
                        settingLoyal.create();
                        settingLoyal.insert_inicial();
                    }
                    else
                    {
                        //Version 1.9.5 Añadimos la nueva tabla de configuración para la tabla de fidelidad.
                        if (settingLoyal.OldVersion())
                            settingLoyal.AddNewTable();
                    }

                    //Versión 2.2.3 - Añadimos la tabla de borrados mediante trigger de los proveedores 
                    ps_supported_invoiceDAO supportedInvoiceDAO = new ps_supported_invoiceDAO();
                    // A newly created table is assumed to include the newer columns, so the column
                    // checks run only on the else path.
                    if (!supportedInvoiceDAO.exist())
                    {
                        supportedInvoiceDAO.create();
                    }
                    else
                    {
                        //Añadimos los nuevos campos necesarios para la gestíón de las facturas de proveedor
                        if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "supported_invoice LIKE 'dni'").Rows.Count == 0)
                        {
                            // These columns are added together, gated only on `dni`. If `dni`
                            // exists but the other columns are missing, they are never added.
                            tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "supported_invoice ADD COLUMN `dni` varchar(16) DEFAULT NULL," +
                                "ADD COLUMN `postcode` varchar(12) DEFAULT NULL," +
                                "ADD COLUMN `city` varchar(64) NOT NULL," +
                                "ADD COLUMN `expiration_date` date NOT NULL DEFAULT '1000-01-01'," +
                                "ADD COLUMN `id_tax_rules_group` int(11) NOT NULL");
                        }

                        // This check runs apart from the `dni` one, so the two withholding columns
                        // are added even when the earlier group already exists.
                        if (tablesExists.ejecutarMainSQL("SHOW COLUMNS FROM " + Settings.Default.strBDPrefix + "supported_invoice LIKE 'withholding_percentage'").Rows.Count == 0)
                        {
                            tablesExists.ejecutarMainSQL("ALTER TABLE " + Settings.Default.strBDPrefix + "supported_invoice ADD COLUMN `withholding_percentage`decimal(20,6) DEFAULT NULL," +
                                "ADD COLUMN `withholding_fee` decimal(20,6) DEFAULT NULL");
                        }
                    };

                    //Versión 3.2.4 - Añadimos la tabla de borrados mediante trigger de presupuestos 
                    if (!budget_product.exist())
                    {
                        budget_product.create();
                    }

                    // The extra customer-info table follows the same rule: created only when
                    // missing.
                    ps_deluxe_customer_extra_infoDAO deluxeCustomerExtraInfoDAO = new ps_deluxe_customer_extra_infoDAO();
                    if (!deluxeCustomerExtraInfoDAO.exist())
                    {
                        deluxeCustomerExtraInfoDAO.create();
                    }

                    try
                    {
                        // This must run after the connection has been loaded, since
                        // obConfiguration reads from the selected shop database.
                        Int32 intDecimales = Convert.ToInt32(obConfiguration.getValue("PS_PRICE_DISPLAY_PRECISION"));

                        // A value of -1 keeps the previously saved pattern. A missing or
                        // non-numeric value makes the conversion throw, and the catch below then
                        // leaves the settings untouched.
                        if (intDecimales != -1)
                        {
                            Settings.Default.intCantidadDecimalesPrestashop = intDecimales;

                            String strPatternDecimalMessages = "0";

                            // This builds a numeric format pattern with one zero per decimal
                            // place. With 2 the result is "0.00", with 0 it stays "0", and with 3
                            // it is "0.000". The first pass adds the point as well as the first
                            // zero.
                            for (int iteradorDecimales = 0; iteradorDecimales < intDecimales; iteradorDecimales++)
                            {
                                if (iteradorDecimales == 0)
                                {
                                    strPatternDecimalMessages += ".0";
                                }
                                else
                                {
                                    strPatternDecimalMessages += "0";
                                }
                            }

                            // Together with the precision saved just above, this gives other forms
                            // both the decimal count and a ready-made format pattern.
                            Settings.Default.strDecimalPattern = strPatternDecimalMessages;
                            Settings.Default.Save();
                        }
                    }
                    catch (Exception)
                    {
                    }


                    //Creamos las tablas de Erp
                    CVendedores temp = new CVendedores();
                    // CVendedores.tablas runs after the schema steps above.
                    temp.tablas();

                    // The licence text is matched only by substring. "TPV" alone opens the
                    // terminals form, while "TPV ERP" or any text with "SUITE" opens the main
                    // interface. Text with none of these opens nothing, and the form is only
                    // hidden.
                    String strLicencia = Settings.Default.strLicencia;

                    string strFolderBase = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan";
                    string strFolder = "\\Templates";
                    // The shared Templates folder is copied into a per-connection folder named
                    // after the connection. The connection name therefore has to be valid as a
                    // directory name.
                    string strNewDirectory = strFolderBase + "\\" + Settings.Default.strIdNombreConexion + strFolder;

                    // The copy runs on every connect, not only the first, so the per-connection
                    // folder is refreshed from the shared Templates folder each time.
                    COperations.DirectoryCopy(strFolderBase + strFolder, strNewDirectory, true);

                    //Arrancamos el TPV si la licencia es de TPV y no de ERP
                    if (strLicencia.Contains("TPV") && !strLicencia.Contains("ERP") && !strLicencia.Contains("SUITE"))
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        Tools.abrirModal(new frmTerminales());
                    }
                    else
                    {
                        //Arrancamos Lansato en modo ERP
                        if (strLicencia.Contains("ERP") || strLicencia.Contains("SUITE"))
                        {
                            frmPrincipalInterfaz Principal = new frmPrincipalInterfaz();
                            // The main interface is shown without a modal call, so the code below
                            // runs at once while it is open.
                            Principal.Show();
                        }
                    }

                    this.Hide();

                    //Comprueba la cantidad de productos por encima de 0 que estan sin almacenar en las prestashops
                    List<ps_order_detailDTONew> lstNoStorePRoducts = cargarProductos();
                    // A null result means the query failed, and in that case nothing is shown. The
                    // modal also stays hidden when the blMostrarAlmaProd setting is off.
                    if (lstNoStorePRoducts != null && lstNoStorePRoducts.Count > 0 && Settings.Default.blMostrarAlmaProd)
                    {

                        Cursor.Current = Cursors.WaitCursor;

                        Tools.abrirModal(new frmModalProductosSinAlmacenar(lstNoStorePRoducts));
                    }

                    // Comprobar si se tiene que realizar backup
                    ps_idx_ic_configurationDAO opSXIC = new ps_idx_ic_configurationDAO();

                    ps_idx_ic_configurationDTO ofolderbbdd = new ps_idx_ic_configurationDTO();
                    ps_idx_ic_configurationDTO ofrecuenciabbdd = new ps_idx_ic_configurationDTO();
                    ps_idx_ic_configurationDTO onecesitahacerbackbbd = new ps_idx_ic_configurationDTO();
                    ps_idx_ic_configurationDTO olastbbdd = new ps_idx_ic_configurationDTO();

                    ofolderbbdd = opSXIC.Select("backup_folder");
                    ofrecuenciabbdd = opSXIC.Select("backup_frequency");
                    onecesitahacerbackbbd = opSXIC.Select("backup_enable");
                    olastbbdd = opSXIC.Select("last_backup_date");

                    //Comprobamos que se ha de hacer la copia de seguridad
                    if (onecesitahacerbackbbd != null && Convert.ToBoolean(onecesitahacerbackbbd.config_value))
                    {
                        //Tenemos que comprobar la fecha del último paquete
                        if (olastbbdd != null)
                        {
                            // The stored date must match "yyyy-MM-dd HH.mm.ss" with dots in the
                            // time part, or ParseExact throws. The gap is truncated to whole days
                            // and made absolute, so 3.9 days counts as 3, and a date in the future
                            // counts the same as one in the past.
                            int difday = Math.Abs((int)(DateTime.ParseExact(olastbbdd.config_value, "yyyy-MM-dd HH.mm.ss", CultureInfo.InvariantCulture) - DateTime.Now).TotalDays);
                            //comprobamos los días que han pasado desde la última creación de copia frente al valor recogido en la tabla de frecuencia.
                            if (difday > int.Parse(ofrecuenciabbdd.config_value))
                            {
                                //Generamos la copia de seguridad.
                                Tools.createBdBackup(ofolderbbdd.config_value);
                            }
                        }
                    }


                }
            }
            else
            {
                // This branch is reached only when the grid has no selected cell, for example
                // after a header click has cleared the selection.
                MessageBox.Show(PerformTranslate("TPV_LINEA_NO_SELECCIONADA"));
            }
        }

        /// <summary>
        /// Lists products under advanced stock management that have no warehouse location.
        /// Combinations come from the first query and simple products use attribute 0. Any query
        /// error returns null instead of throwing.
        /// </summary>
        private List<ps_order_detailDTONew> cargarProductos()
        {
            try
            {
                // The aliases product_id, product_attribute_id and product_name name the DTO
                // fields to fill. For a product "Shirt" whose combination has attributes Red and
                // XL, the first part gives "Shirt - Red, XL", one row for each combination. The
                // outer LEFT JOIN keeps only rows whose id_warehouse stays NULL, meaning no
                // location matched. Both parts filter names by Settings.Default.strIdLang.
                return Tools.ejecutaConsultaGenericoTabla<ps_order_detailDTONew>("Select Temp.id_product as product_id,Temp.id_product_attribute as product_attribute_id,Temp.product_name " +
                    "FROM (" +
                    "SELECT p.id_product, pa.id_product_attribute, " +
                           "CONCAT(pl.name, ' - ', GROUP_CONCAT(DISTINCT(pal.name)" +
                           "SEPARATOR ', ')) as product_name " +
                    "FROM " + Settings.Default.strBDPrefix + "product p " +
                    "LEFT JOIN " + Settings.Default.strBDPrefix + "product_attribute pa ON(p.id_product = pa.id_product) " +
                    "LEFT JOIN " + Settings.Default.strBDPrefix + "product_lang pl ON(p.id_product = pl.id_product) " +
                    "LEFT JOIN " + Settings.Default.strBDPrefix + "product_attribute_combination pac ON(pa.id_product_attribute = pac.id_product_attribute) " +
                    "LEFT JOIN " + Settings.Default.strBDPrefix + "attribute_lang pal ON(pac.id_attribute = pal.id_attribute) " +
                    "WHERE pl.id_lang = " + Settings.Default.strIdLang + " " +
                      "AND pal.id_lang = " + Settings.Default.strIdLang + " " +
                      "AND p.id_product IS NOT NULL " +
                      "AND p.advanced_stock_management = 1 " +
                    "GROUP BY pac.id_product_attribute " +
                    "UNION " +
                    "SELECT p.id_product, 0 as id_product_attribute, " +
                          "pl.name as product_name " +
                    "FROM " + Settings.Default.strBDPrefix + "product p " +
                    "LEFT JOIN " + Settings.Default.strBDPrefix + "product_attribute pa ON(p.id_product = pa.id_product) " +
                    "LEFT JOIN " + Settings.Default.strBDPrefix + "product_lang pl ON(p.id_product = pl.id_product) " +
                    "WHERE pl.id_lang = " + Settings.Default.strIdLang + " " +
                      "AND p.id_product IS NOT NULL " +
                      "AND pa.id_product_attribute is null " +
                      "and p.advanced_stock_management = 1" +
                    ") as Temp LEFT JOIN " + Settings.Default.strBDPrefix + "warehouse_product_location as WPL ON(Temp.id_product = WPL.id_product AND Temp.id_product_attribute = WPL.id_product_attribute) WHERE id_warehouse is NULL");
            }
            catch
            {
                // Callers must treat null as "unknown" and not as "no products". The connect
                // handler skips the modal in that case.
                return null;
            }
        }

        private void btnCrearConexion_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The argument 0 is passed to the licence and configuration form. The form is shown
            // without a modal call, and this handler does not reload the grid afterwards.
            frmLicenciaYConfiguracion obLicencia = new frmLicenciaYConfiguracion(0);
            // New connections always start outside embedded mode. The connect handler reads this
            // flag.
            Settings.Default.blIsEmbedded = false;
            Settings.Default.Save();
            obLicencia.Show();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {

            // Deletion works from SelectedRows, unlike Connect and Edit, which use SelectedCells.
            // It depends on full-row selection.
            if (dgvConexiones.SelectedRows.Count > 0)
            {
                // The confirmation has an empty title, and only Yes goes on to delete.
                DialogResult dialogResult = MessageBox.Show(PerformTranslate("MSG_ELIMINAR_CONEXION"), "", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Deletion is by connection name, the value in column 0.
                    obConexionesXml.BorrarConexion(dgvConexiones.SelectedRows[0].Cells[0].Value.ToString());
                    // The grid is reloaded from the store so the deleted connection disappears.
                    CargarConexiones();
                }
            }
            else
            {
                MessageBox.Show(PerformTranslate("TPV_LINEA_NO_SELECCIONADA"));
            }
        }

        private void btnCambiarLicencia_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The licence manager is opened without a modal call, with the flags false, true,
            // false.
            frmGestorLicencias obLicencia = new frmGestorLicencias(false, true, false);
            obLicencia.Show();
        }

        private void frmConexiones_Shown(object sender, EventArgs e)
        {
            // With no saved connections, the form opens the create-connection form straight away.
            if (dgvConexiones.Rows.Count == 0)
            {
                // Shown runs after Load, so the row count already reflects the saved connections.
                // PerformClick runs the create handler as if clicked.
                btnCrearConexion.PerformClick();
            }
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Unlike Connect, an empty selection here shows no message, and only the wait cursor
            // is left set.
            if (dgvConexiones.SelectedCells.Count > 0)
            {
                frmModalEditarConexion obEditarConexion = new frmModalEditarConexion(dgvConexiones.Rows[dgvConexiones.SelectedCells[0].RowIndex].Cells[0].Value.ToString());
                Cursor.Current = Cursors.WaitCursor;
                // The grid is reloaded after the edit dialog closes, so any new name or version is
                // shown. Deleting and connecting go by the name in the grid.
                Tools.abrirModal(obEditarConexion);
                CargarConexiones();
            }
        }

        private void dgvConexiones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (RowIndex -1) only clears the selection, so Connect then
            // shows the "no row selected" message.
            dgvConexiones.ClearSelection();

            // Selecting the single clicked row keeps exactly one row selected, so SelectedCells[0]
            // and SelectedRows[0] in the other handlers both point to it.
            if (e.RowIndex >= 0)
            {
                dgvConexiones.Rows[e.RowIndex].Selected = true;
            }

        }

        private void pbxLogoSmall_Click(object sender, EventArgs e)
        {
            // Clicking the logo opens the debug console only after the password dialog returns OK.
            // Clicks are ignored while the console is already created.
            if (!frmDebugConsole.Instance().Created)
            {
                Cursor.Current = Cursors.WaitCursor;
                DialogResult resultado = Tools.abrirModal(new frmContrasena());
                if (resultado == DialogResult.OK)
                {
                    // The debug flag is set before the console is shown, so the console starts in
                    // debug mode.
                    Settings.Default.blDebug = true;
                    frmDebugConsole.Instance().Show();
                }
            }
        }

        private void dgvConexiones_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere in the grid goes through the same path as the Connect
            // button, selection checks included.
            btnConectar.PerformClick();
        }

        private void chkModoTableta_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches just copy the box state into Settings, so the effect equals assigning
            // Checked directly.
            if (chkModoTableta.Checked)
            {
                // The mode is saved as soon as the box changes. It takes effect at the next
                // connect, when the login modal is chosen.
                Settings.Default.blModoTableta = true;
            }
            else
            {
                Settings.Default.blModoTableta = false;
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// The components container owns timerControlRemoto, so disposing it also releases the
        /// timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AllowUserToAddRows is false, so the grid has no blank new row. This keeps Rows.Count at
        /// zero with no connections, which the Shown check relies on. FullRowSelect lets
        /// SelectedRows fill for deletion, and both columns are read-only with fixed widths. The
        /// form has no border, so the four edge panels frame it. Load and Shown are wired here, as
        /// are the grid click, the grid double-click and the checkbox handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.mySqlDataAdapter1 = new Devart.Data.MySql.MySqlDataAdapter();
            this.timerControlRemoto = new System.Windows.Forms.Timer(this.components);
            this.chkModoTableta = new System.Windows.Forms.CheckBox();
            this.btnEditar = new System.Windows.Forms.Button();
            this.btnCambiarLicencia = new System.Windows.Forms.Button();
            this.btnEliminar = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblConexiones = new System.Windows.Forms.Label();
            this.dgvConexiones = new System.Windows.Forms.DataGridView();
            this.btnSalir = new System.Windows.Forms.Button();
            this.btnConectar = new System.Windows.Forms.Button();
            this.btnCrearConexion = new System.Windows.Forms.Button();
            this.lblTextoConexiones = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbxLogoSmall = new System.Windows.Forms.PictureBox();
            this.dgcNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConexiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall)).BeginInit();
            this.SuspendLayout();
            // chkModoTableta
            this.chkModoTableta.AutoSize = true;
            this.chkModoTableta.Location = new System.Drawing.Point(50, 295);
            this.chkModoTableta.Name = "chkModoTableta";
            this.chkModoTableta.Size = new System.Drawing.Size(142, 17);
            this.chkModoTableta.TabIndex = 38;
            this.chkModoTableta.Text = "CON_MODO_TABLETA";
            this.chkModoTableta.UseVisualStyleBackColor = true;
            this.chkModoTableta.CheckedChanged += new System.EventHandler(this.chkModoTableta_CheckedChanged);
            // btnEditar
            this.btnEditar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEditar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnEditar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnEditar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnEditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditar.Location = new System.Drawing.Point(50, 211);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(168, 29);
            this.btnEditar.TabIndex = 5;
            this.btnEditar.TabStop = false;
            this.btnEditar.Text = "CON_EDITAR";
            this.btnEditar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // btnCambiarLicencia
            this.btnCambiarLicencia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCambiarLicencia.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCambiarLicencia.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnCambiarLicencia.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnCambiarLicencia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCambiarLicencia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCambiarLicencia.Location = new System.Drawing.Point(50, 246);
            this.btnCambiarLicencia.Name = "btnCambiarLicencia";
            this.btnCambiarLicencia.Size = new System.Drawing.Size(168, 29);
            this.btnCambiarLicencia.TabIndex = 6;
            this.btnCambiarLicencia.TabStop = false;
            this.btnCambiarLicencia.Text = "COM_GESTOR_LICENCIAS_2";
            this.btnCambiarLicencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCambiarLicencia.UseVisualStyleBackColor = true;
            this.btnCambiarLicencia.Click += new System.EventHandler(this.btnCambiarLicencia_Click);
            // btnEliminar
            this.btnEliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEliminar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnEliminar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnEliminar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnEliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEliminar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminar.Location = new System.Drawing.Point(50, 176);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(168, 29);
            this.btnEliminar.TabIndex = 4;
            this.btnEliminar.TabStop = false;
            this.btnEliminar.Text = "CON_ELIMINAR";
            this.btnEliminar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEliminar.UseVisualStyleBackColor = true;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // panel2
            this.panel2.Location = new System.Drawing.Point(-3, 356);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(635, 19);
            this.panel2.TabIndex = 25;
            // lblConexiones
            this.lblConexiones.Location = new System.Drawing.Point(82, 77);
            this.lblConexiones.Name = "lblConexiones";
            this.lblConexiones.Size = new System.Drawing.Size(136, 31);
            this.lblConexiones.TabIndex = 37;
            this.lblConexiones.Text = "CON_CONEXIONES";
            this.lblConexiones.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // dgvConexiones
            this.dgvConexiones.AllowUserToAddRows = false;
            this.dgvConexiones.AllowUserToDeleteRows = false;
            this.dgvConexiones.AllowUserToResizeColumns = false;
            this.dgvConexiones.AllowUserToResizeRows = false;
            this.dgvConexiones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvConexiones.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvConexiones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConexiones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNombre,
            this.dgcVersion});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvConexiones.DefaultCellStyle = defaultCellStyle;
            this.dgvConexiones.Location = new System.Drawing.Point(224, 77);
            this.dgvConexiones.Name = "dgvConexiones";
            this.dgvConexiones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvConexiones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConexiones.Size = new System.Drawing.Size(363, 198);
            this.dgvConexiones.TabIndex = 2;
            this.dgvConexiones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConexiones_CellClick);
            this.dgvConexiones.DoubleClick += new System.EventHandler(this.dgvConexiones_DoubleClick);
            // btnSalir
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnSalir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnSalir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.Location = new System.Drawing.Point(224, 281);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(130, 43);
            this.btnSalir.TabIndex = 7;
            this.btnSalir.TabStop = false;
            this.btnSalir.Text = "CON_SALIR";
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // btnConectar
            this.btnConectar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnConectar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnConectar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnConectar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConectar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConectar.Location = new System.Drawing.Point(457, 281);
            this.btnConectar.Name = "btnConectar";
            this.btnConectar.Size = new System.Drawing.Size(130, 43);
            this.btnConectar.TabIndex = 1;
            this.btnConectar.TabStop = false;
            this.btnConectar.Text = "CON_CONECTAR";
            this.btnConectar.UseVisualStyleBackColor = true;
            this.btnConectar.Click += new System.EventHandler(this.btnConectar_Click);
            // btnCrearConexion
            this.btnCrearConexion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCrearConexion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(89, 89, 89);
            this.btnCrearConexion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnCrearConexion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.btnCrearConexion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCrearConexion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCrearConexion.Location = new System.Drawing.Point(50, 141);
            this.btnCrearConexion.Name = "btnCrearConexion";
            this.btnCrearConexion.Size = new System.Drawing.Size(168, 29);
            this.btnCrearConexion.TabIndex = 3;
            this.btnCrearConexion.TabStop = false;
            this.btnCrearConexion.Text = "CON_CREAR_CONEXION";
            this.btnCrearConexion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCrearConexion.UseVisualStyleBackColor = true;
            this.btnCrearConexion.Click += new System.EventHandler(this.btnCrearConexion_Click);
            // lblTextoConexiones
            this.lblTextoConexiones.Location = new System.Drawing.Point(221, 43);
            this.lblTextoConexiones.Name = "lblTextoConexiones";
            this.lblTextoConexiones.Size = new System.Drawing.Size(339, 31);
            this.lblTextoConexiones.TabIndex = 27;
            this.lblTextoConexiones.Text = "CON_SELECCIONE_NOMBRE_CONEXIÓN";
            this.lblTextoConexiones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // panel4
            this.panel4.Location = new System.Drawing.Point(626, -2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(17, 482);
            this.panel4.TabIndex = 26;
            // panel3
            this.panel3.Location = new System.Drawing.Point(-12, -7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(17, 482);
            this.panel3.TabIndex = 24;
            // panel1
            this.panel1.Location = new System.Drawing.Point(-1, -15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 19);
            this.panel1.TabIndex = 23;
            // pbxLogoSmall
            this.pbxLogoSmall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxLogoSmall.Location = new System.Drawing.Point(12, 10);
            this.pbxLogoSmall.Name = "pbxLogoSmall";
            this.pbxLogoSmall.Size = new System.Drawing.Size(64, 74);
            this.pbxLogoSmall.TabIndex = 1;
            this.pbxLogoSmall.TabStop = false;
            this.pbxLogoSmall.Click += new System.EventHandler(this.pbxLogoSmall_Click);
            // dgcNombre
            this.dgcNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcNombre.HeaderText = "CON_NOMBRE";
            this.dgcNombre.Name = "dgcNombre";
            this.dgcNombre.ReadOnly = true;
            this.dgcNombre.Width = 200;
            // dgcVersion
            this.dgcVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dgcVersion.HeaderText = "CON_VERSION";
            this.dgcVersion.Name = "dgcVersion";
            this.dgcVersion.ReadOnly = true;
            this.dgcVersion.Width = 120;
            // frmConexiones
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(630, 360);
            this.Controls.Add(this.chkModoTableta);
            this.Controls.Add(this.btnEditar);
            this.Controls.Add(this.btnCambiarLicencia);
            this.Controls.Add(this.btnEliminar);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblConexiones);
            this.Controls.Add(this.dgvConexiones);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.btnConectar);
            this.Controls.Add(this.btnCrearConexion);
            this.Controls.Add(this.lblTextoConexiones);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbxLogoSmall);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmConexiones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de conexíón de ValvaVan";
            this.Load += new System.EventHandler(this.frmInicio_Load);
            this.Shown += new System.EventHandler(this.frmConexiones_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConexiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogoSmall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
