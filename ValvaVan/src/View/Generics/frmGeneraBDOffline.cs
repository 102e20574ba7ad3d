/*
 * Shows a small borderless progress window that builds a local database copy of a fixed list of
 * online tables on a BackgroundWorker. The constructor fills the shared static table list once,
 * checking the online schema for optional tables, and wires the worker; the Shown event starts the
 * work. When asked to, the worker first downloads a zip archive and waits until the
 * download-completed handler has extracted it and changed lblSync, then copies each table through
 * sincronizarDAO, sets auto-increment counters and recreates a prefixed innova_delete table.
 * Progress goes to lblPorcentaje, the form closes itself when the worker ends, and closing it
 * early requests cancellation.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.DAO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;

using System.Windows.Forms;

namespace ValvaVan.View.Generics
{
    public class frmGeneraBDOffline : FormBase
    {
        /// <summary>
        /// Unprefixed names of tables whose AUTO_INCREMENT counter is set after the copy; its count
        /// is also added to the progress divisor in bw_DoWork, so these steps take a share of the
        /// bar.
        /// </summary>
        private static List<string> listaAumentarIncrement = new List<string>()  {
                "customer",
                "orders",
                "address",
                "stock_mvt",
                "stock",
                "tpv_connections",
                "tpv_connection_events",
                "tpv_connection_closures"
            };
        private CXml obXml;
        private frmSincronizar _splashForm;
        /// <summary>
        /// Static, so it is shared by every instance and built only by the first constructor call;
        /// later forms reuse it without repeating the online schema checks. Entries are unprefixed
        /// table names.
        /// </summary>
        private static List<string> data;
        /// <summary>
        /// Only its tableName is used, to decide whether that table joins the copy list.
        /// </summary>
        ps_deluxetrackingDAO obDeluxetrackingDAO = new ps_deluxetrackingDAO();
        /// <summary>
        /// Event handlers are attached in the constructor, but the worker only starts from the
        /// Shown handler.
        /// </summary>
        BackgroundWorker worker = new BackgroundWorker();
        string borrar = "";
        Thread workerThread;
        /// <summary>
        /// Set from the constructor argument; when true, bw_DoWork downloads and extracts the
        /// archive before copying tables.
        /// </summary>
        bool descargarBD = false;
        /// <summary>
        /// Holds the latest download progress event so the queued UI update shows the most recent
        /// percentage, not the one that queued it.
        /// </summary>
        System.Net.DownloadProgressChangedEventArgs progresoDescarga = null;
        bool blMostrar = true;
        bool ejecutando = true;

        private IContainer components = null;
        private Panel panel1;
        private Panel panel2;
        private Panel pnlPrincipal;
        private Label lblSync;
        private PictureBox pbxCargando;
        private Label lblPorcentaje;

        /// <summary>
        /// InitializeComponent must run before cargarPlantilla, because cargarPlantilla sets
        /// properties on pbxCargando. No work starts here; the worker is only configured and
        /// started later when the form is shown.
        /// </summary>
        public frmGeneraBDOffline(bool descargarBdOffline)
        {
            InitializeComponent();
            ejecutando = true;
            DoubleBuffered = true;
            obXml = new CXml();
            sincronizarDAO temp = new sincronizarDAO();
            cargarPlantilla();
            // The list is built only when still null, so a second instance skips all of this,
            // including both online existence queries.
            if (data == null)
            {
                //llenar el array con las tablas de las cuales se quiere mantener una BD local

                data = new List<string>();
                data.Add("address");
                data.Add("address_format");
                data.Add("attribute");
                data.Add("attribute_group");
                data.Add("attribute_group_lang");
                data.Add("attribute_group_shop");
                data.Add("attribute_impact");
                data.Add("attribute_lang");
                data.Add("attribute_shop");
                data.Add("carrier");
                data.Add("carrier_group");
                data.Add("carrier_lang");
                data.Add("carrier_shop");
                data.Add("carrier_tax_rules_group_shop");
                data.Add("carrier_zone");
                data.Add("cart");
                data.Add("cart_product");
                data.Add("cart_rule");
                data.Add("cart_cart_rule");
                data.Add("cart_rule_combination");
                data.Add("cart_rule_carrier");
                data.Add("cart_rule_country");
                data.Add("cart_rule_group");
                data.Add("cart_rule_lang");
                data.Add("cart_rule_product_rule");
                data.Add("cart_rule_product_rule_group");
                data.Add("cart_rule_product_rule_value");
                data.Add("cart_rule_shop");
                data.Add("category");
                data.Add("category_group");
                data.Add("category_lang");
                data.Add("category_product");
                data.Add("category_shop");
                data.Add("country");
                data.Add("country_lang");
                data.Add("country_shop");
                data.Add("state");
                data.Add("currency");
                data.Add("currency_shop");
                data.Add("customer");
                data.Add("customer_group");
                data.Add("gender");
                data.Add("gender_lang");
                data.Add("group");
                data.Add("group_lang");
                data.Add("group_reduction");
                data.Add("group_shop");
                data.Add("employee");
                data.Add("employee_shop");
                data.Add("delivery");
                data.Add("profile");
                data.Add("profile_lang");
                data.Add("access");
                data.Add("feature");
                data.Add("feature_lang");
                data.Add("feature_product");
                data.Add("feature_shop");
                data.Add("feature_value");
                data.Add("feature_value_lang");
                data.Add("lang");
                data.Add("lang_shop");
                data.Add("manufacturer");
                data.Add("manufacturer_lang");
                data.Add("manufacturer_shop");
                data.Add("orders");
                data.Add("order_carrier");
                data.Add("order_cart_rule");
                data.Add("order_detail");
                data.Add("order_detail_tax");
                data.Add("order_history");
                data.Add("order_invoice");
                data.Add("order_invoice_payment");
                data.Add("order_invoice_tax");
                data.Add("order_message");
                data.Add("order_message_lang");
                data.Add("order_payment");
                data.Add("order_return");
                data.Add("order_return_detail");
                data.Add("order_return_state");
                data.Add("order_return_state_lang");
                data.Add("order_slip");
                data.Add("order_slip_detail");
                data.Add("order_slip_detail_tax");
                data.Add("order_state");
                data.Add("order_state_lang");
                data.Add("product");
                data.Add("product_attachment");
                data.Add("product_attribute");
                data.Add("product_attribute_combination");
                data.Add("product_attribute_image");
                data.Add("product_attribute_shop");
                data.Add("product_carrier");
                data.Add("product_country_tax");
                data.Add("product_download");
                data.Add("product_group_reduction_cache");
                data.Add("product_lang");
                data.Add("product_sale");
                data.Add("product_shop");
                data.Add("product_supplier");
                data.Add("product_tag");
                data.Add("pack");
                data.Add("range_price");
                data.Add("range_weight");
                data.Add("specific_price");
                data.Add("specific_price_priority");
                data.Add("specific_price_rule");
                data.Add("specific_price_rule_condition");
                data.Add("specific_price_rule_condition_group");
                data.Add("stock");
                data.Add("stock_available");
                data.Add("stock_mvt");
                data.Add("stock_mvt_reason");
                data.Add("stock_mvt_reason_lang");
                data.Add("supplier");
                data.Add("supplier_lang");
                data.Add("supplier_shop");
                data.Add("supply_order");
                data.Add("supply_order_detail");
                data.Add("supply_order_history");
                data.Add("supply_order_receipt_history");
                data.Add("supply_order_state");
                data.Add("supply_order_state_lang");
                data.Add("tax");
                data.Add("tax_lang");
                data.Add("tax_rule");
                data.Add("tax_rules_group");
                data.Add("tax_rules_group_shop");
                data.Add("zone");
                data.Add("zone_shop");
                data.Add("warehouse");
                data.Add("warehouse_carrier");
                data.Add("warehouse_product_location");
                data.Add("warehouse_shop");
                data.Add("store");
                data.Add("store_shop");
                data.Add("batch_control");
                data.Add("budget");
                data.Add("budget_product");
                data.Add("configuration");
                data.Add("configuration_lang");
                data.Add("customer_credit");
                data.Add("customer_credit_history");
                data.Add("customer_extra_info");
                data.Add("customer_message");
                data.Add("customer_thread");
                // Adds this table only if the online schema has a table of that name with the
                // configured prefix; the list entry itself stays unprefixed like the others.
                if (temp.datatableOnline("select table_name from INFORMATION_SCHEMA.tables where table_name = '" + Properties.Settings.Default.strBDPrefix + obDeluxetrackingDAO.tableName + "'").Rows.Count != 0)
                {
                    data.Add(obDeluxetrackingDAO.tableName);
                }
                data.Add("image");
                data.Add("image_lang");
                data.Add("image_shop");
                data.Add("image_type");
                data.Add("in_accounting_entry");
                data.Add("in_accounting_entry_line");
                data.Add("in_accounting_tabs");
                data.Add("in_aisle");
                data.Add("in_appointments");
                data.Add("in_bank_account");
                data.Add("in_common_payment_data");
                data.Add("in_order_products_packed");
                data.Add("in_payment_method");
                data.Add("in_permissions");
                data.Add("in_product_ubication");
                data.Add("in_supplier_alert");
                data.Add("in_warehouse_movement_associations");
                data.Add("in_warehouse_movement_detail");
                data.Add("in_warehouse_movement_master");
                data.Add("innova_labels");
                data.Add("innova_rates_description");
                data.Add("innova_rates_group");
                data.Add("innova_rates_price");
                data.Add("innova_stock_control");
                data.Add("invoice");
                data.Add("invoice_detail");
                data.Add("invoice_line");
                data.Add("message");
                data.Add("seller");
                data.Add("seller_child_sellers");
                data.Add("seller_customers");
                data.Add("seller_history");
                data.Add("seller_payments");
                data.Add("shop");
                data.Add("shop_group");
                data.Add("shop_url");
                data.Add("store");
                data.Add("store_shop");
                data.Add("supported_invoice");

                // One existence check on the prefixed surchage_eq table decides all five surcharge
                // tables together; if it is absent online, none of them is copied.
                if (temp.datatableOnline("select table_name from INFORMATION_SCHEMA.tables where table_name = '" + Properties.Settings.Default.strBDPrefix + "surchage_eq'").Rows.Count != 0)
                {
                    data.Add("surchage_eq");
                    data.Add("surchage_eq_customers");
                    data.Add("surchage_eq_orders");
                    data.Add("surcharge_categories");
                    data.Add("surcharge_delivery");
                }
                data.Add("timezone");
                data.Add("tpv");
                data.Add("tpv_connection_closures");
                data.Add("tpv_connection_events");
                data.Add("tpv_connection_orders");
                data.Add("tpv_connections");
                data.Add("tpv_equipo");
                data.Add("tpv_specific_config_shop");
                data.Add("tpv_temp_ticket");
                data.Add("tpv_loyalty_customer");
                data.Add("tpv_loyalty_setting");
                data.Add("transfer_control");
                data.Add("peldaza_supply_order");
                data.Add("peldaza_supply_order_products");
                data.Add("warehouse");
                data.Add("warehouse_carrier");
                data.Add("warehouse_product_location");
                data.Add("warehouse_shop");
                data.Add("customization");
                data.Add("customization_field");
                data.Add("customization_field_lang");
                data.Add("customized_data");
                data.Add("page_viewed");
                data.Add("date_range");
                data.Add("page");
                data.Add("guest");
                data.Add("connections");
                data.Add("page_type");
                data.Add("module");
                data.Add("module_shop");
                data.Add("contact");
                data.Add("contact_lang");
                data.Add("contact_shop");
            }

            // Event wiring happens after the list is ready, so bw_DoWork always sees a filled
            // static list.
            descargarBD = descargarBdOffline;
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(bw_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
        }
        #region Eventos de Progreso

        //Método con el que realizaremos las tareas que necesitamos en un segundo plano 
        //alternativo, el hilo de la interfaz de usuario.
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            ejecutando = true;
            // Reassigns the field to the sender, which is the same worker started from the Shown
            // handler.
            this.worker = sender as BackgroundWorker;
            workerThread = Thread.CurrentThread;
            string tablaPorSeparado = "";
            sincronizarDAO temp = new sincronizarDAO();
            try
            {
                // Without a connection the whole body is skipped: nothing is reported or created,
                // and the completion handler just closes the form.
                if (Tools.CheckForInternetConnection())
                {

                    decimal final = 0;
                    worker.ReportProgress(Convert.ToInt32(final));

                    //La bd Online es muy grande por lo que para reducir mucho el tiempo de espera se optó por utilizar un archivo que contenga todos los datos setiados y no tengan que descargar la BD entera
                    string Rutaarchivo = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir.zip";
                    string Directorio = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir";
                    string address = "http://download.example/updates/basedir.zip";

                    if (descargarBD)
                    {
                        try
                        {
                            using (var client = new System.Net.WebClient())
                            {
                                client.DownloadProgressChanged += DownloadProgressCallback;
                                client.DownloadFileCompleted += DownloadFileCompleted;
                                client.DownloadFileAsync(new Uri(address), Rutaarchivo);
                                // Spins without sleeping until DownloadFileCompleted has extracted
                                // the archive and written the same text to lblSync, or until
                                // cancellation is pending, which FormClosed or a failed or
                                // cancelled download request. The using block keeps the WebClient
                                // alive while this loop waits.
                                while (lblSync.Text != "Preparando tablas de la base de datos" && !worker.CancellationPending)
                                {

                                }
                                // On cancellation the pending download is stopped and the worker
                                // ends before any local table is touched.
                                if (worker.CancellationPending)
                                {
                                    client.CancelAsync();
                                    ejecutando = false;
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            if (!Tools.CheckForInternetConnection())
                            {
                                MessageBox.Show("Imposible Crear base de datos: Se ha perdido la conexión a internet", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            ejecutando = false;
                            e.Cancel = true;
                            return;
                        }
                    }

                    final = 0;
                    //Ejecutar desactivar el estado de la base de datos para que se elimine las tablas al borrar la bd local entera.
                    temp.conectaLocal();
                    // Retries with no delay and no limit until the local connection reports open,
                    // so the worker stays here for as long as the local server refuses
                    // connections.
                    while (!temp.conexion_abierta())
                    {
                        temp.conectaLocal();
                    }
                    // With this global setting at 0, InnoDB tables created afterwards go into the
                    // shared system tablespace instead of one file per table; it must run before
                    // the copy loop creates any table.
                    temp.ejecutaSentenciaLocal("SET GLOBAL innodb_file_per_table = 0;");
                    // Changes the default character set and collation of the local database, which
                    // applies to tables created after this statement.
                    temp.ejecutaSentenciaLocal("ALTER DATABASE bdLocal CHARACTER SET latin1 COLLATE latin1_swedish_ci");

                    // Each copied table adds an equal share of 100. Example: with 200 entries in
                    // data and the 8 in listaAumentarIncrement, increment is 100 / 208, about
                    // 0.48, so after the last table final is about 96.15, reported as 96, and the
                    // explicit 100 is only sent at the end.
                    decimal increment = 100m / (data.Count + listaAumentarIncrement.Count);
                    worker.ReportProgress(Convert.ToInt32(final));
                    foreach (string table in data)
                    {
                        // Cancellation is checked only between tables, so a close request waits
                        // for the current insertaTablaEnLocal call to finish.
                        if (worker.CancellationPending)
                        {
                            ejecutando = false;
                            e.Cancel = true;
                            return;
                        }
                        // Remembers the table being copied so the error message in the outer catch
                        // can name it.
                        tablaPorSeparado = table;
                        temp.insertaTablaEnLocal(table);
                        final += increment;
                        worker.ReportProgress(Convert.ToInt32(final));
                    }

                    foreach (string tableName in listaAumentarIncrement)
                    {
                        // The configured prefix is prepended here, because the list holds bare
                        // names while the statement needs the real local table name.
                        string nombreConPrefix = Properties.Settings.Default.strBDPrefix.ToString() + tableName;
                        // Sets the next auto-increment value of each listed local table to
                        // 100000000.
                        String strAddIncrement = "ALTER TABLE " + nombreConPrefix + " AUTO_INCREMENT=100000000;";
                        temp.ejecutaSentenciaLocal(strAddIncrement);
                    }


                    //Se elimina la tabla meta_data por que es mas eficiente realizar la actualización de este sin la necesidad de ponerlo en esta seccion de código
                    try
                    {
                        string qDelMetadata = "DROP TABLE `" + Properties.Settings.Default.strBDPrefix.ToString() + "innova_delete`";
                        temp.ejecutaSentenciaLocal(qDelMetadata);
                    }
                    catch
                    {

                    }
                    string qCreateMetadata = "CREATE TABLE `" + Properties.Settings.Default.strBDPrefix.ToString() + "innova_delete` " +
                        "(`id_delete` INT(11) NOT NULL AUTO_INCREMENT," +
                        "`query` LONGTEXT NULL DEFAULT NULL, " +
                    "PRIMARY KEY (`id_delete`) ) COMMENT='tabla que almacena las consultas DELETE que se ejecutan en la BD local para luego actualizarlo en la BD Online' COLLATE='utf8_general_ci';";
                    temp.ejecutaSentenciaLocal(qCreateMetadata);

                    // The bar is forced to 100 because the table loop stops short of it; the pause
                    // then keeps the finished window on screen for ten seconds before completion
                    // closes it.
                    worker.ReportProgress(Convert.ToInt32(100));
                    Thread.Sleep(10000);
                    ejecutando = false;
                    // The success path also sets Cancel, so every path that finishes inside the
                    // try ends with the worker marked as cancelled.
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                // The message tells a lost connection apart from any other failure; in either case
                // the worker ends cancelled and the completion handler closes the form.
                if (!Tools.CheckForInternetConnection())
                {
                    MessageBox.Show("Imposible Crear base de datos: Se ha perdido la conexión a internet", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Se ha producido un fallo creando los datos" + ((tablaPorSeparado != "") ? " (Tabla " + tablaPorSeparado + ")" : ""), "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                ejecutando = false;
                e.Cancel = true;
            }
        }
        /// <summary>
        /// DoWork catches its own exceptions and sets Cancel on every path, so Error is only set by
        /// an exception it lets through; either way the handler closes the form right away.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                //se ha producido un error
                this.lblPorcentaje.Text = "Error: " + ((Exception)e.Error).Message;
            }

            this.Close();
        }

        /// <summary>
        /// ReportProgress calls from the worker arrive here on the thread that started it, the UI
        /// thread, so the label can be set directly.
        /// </summary>
        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.lblPorcentaje.Text = e.ProgressPercentage.ToString() + " %";
        }
        #endregion

        #region Carga de datos en pantalla
        /// <summary>
        /// Loads the window template from an XML file, sets the form's background color and
        /// transparency key to the same color so that background is not drawn, then gives
        /// pbxCargando its back color and image from the template. Any failure, such as a missing
        /// XML or image file, is shown in a message box and the designer defaults stay in place.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento(@"View/defaultLicenciaYConfiguracion.xml", "ventana");
                obXml.getElemento("frmLicenciaYConfiguracion");
                this.BackColor = System.Drawing.ColorTranslator.FromHtml(@"#ec6726");
                this.TransparencyKey = System.Drawing.ColorTranslator.FromHtml(@"#ec6726");
                obXml.getElemento("tbpGeneral");

                obXml.getElemento("pbxCargando");
                pbxCargando.BackColor = obXml.getColor("BackColor");
                pbxCargando.Image = Image.FromFile(obXml.getPropiedad("Image"));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        /// <summary>
        /// TopMost is set in the designer and cleared here. RunWorkerAsync throws if the worker is
        /// already busy, so the IsBusy check keeps a second Shown event from starting another run.
        /// </summary>
        private void frmSincronizar_Shown(object sender, EventArgs e)
        {
            this.TopMost = false;
            this.BringToFront();
            // Iniciar el trabajo en segundo plano        
            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }

        /// <summary>
        /// Closing the window only requests cancellation; bw_DoWork sees it at its next
        /// CancellationPending check, in the download wait loop or between tables.
        /// </summary>
        private void frmGeneraBDOffline_FormClosed(object sender, FormClosedEventArgs e)
        {
            ejecutando = false;
            // Cancelar el trabajo en segundo plano        
            try
            {
                if (this.worker.IsBusy)
                    this.worker.CancelAsync();
                this.workerThread = null;
                this.worker.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// WebClient raises this off the UI thread, so the label update is queued onto the form's
        /// thread with BeginInvoke.
        /// </summary>
        private void DownloadProgressCallback(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            this.progresoDescarga = e;
            this.BeginInvoke(new MethodInvoker(() =>
            {
                double receive = double.Parse(e.BytesReceived.ToString());
                double total = double.Parse(e.TotalBytesToReceive.ToString());
                double percentage = receive / total * 100;
                this.lblPorcentaje.Text = this.progresoDescarga.ProgressPercentage.ToString() + " %";
            }
                     ));
        }
        /// <summary>
        /// Also runs through BeginInvoke. On error or cancellation it cancels the worker, which
        /// lets the wait loop in bw_DoWork end; on success it extracts the archive and only then
        /// changes lblSync, which is the signal the wait loop is polling for.
        /// </summary>
        private void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (e.Cancelled || e.Error != null)
                {
                    if (e.Error != null)
                    {
                        this.lblPorcentaje.Text = "Error: " + e.Error.Message;
                        MessageBox.Show("Imposible Crear base de datos: " + e.Error.Message, "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (this.worker.IsBusy)
                        this.worker.CancelAsync();
                    return;
                }
                this.lblPorcentaje.Text = "Descarga completada";
                //La bd Online es muy grande por lo que para reducir mucho el tiempo de espera se optó por utilizar un archivo que contenga todos los datos setiados y no tengan que descargar la BD entera
                string Rutaarchivo = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir.zip";
                string Directorio = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir";

                // Any earlier extraction directory is removed recursively first, because
                // ExtractToDirectory fails when a target file already exists.
                if (Directory.Exists(Directorio))
                {
                    Directory.Delete(Directorio, true);
                }
                System.IO.Compression.ZipFile.ExtractToDirectory(Rutaarchivo, Directorio);
                // Setting this text is what releases the busy-wait in bw_DoWork, so it has to stay
                // after the extraction.
                this.lblSync.Text = "Preparando tablas de la base de datos";
            }));
        }

        /// <summary>
        /// Disposes designer components when the form is disposed; the BackgroundWorker is disposed
        /// separately in the FormClosed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Nests pnlPrincipal inside panel2 inside panel1 to draw a framed box with the two labels
        /// and the loading picture. The form's back color equals its transparency key, so only the
        /// panels show; cargarPlantilla later replaces both colors. It also attaches the Shown
        /// handler that starts the worker and the FormClosed handler that cancels it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.pnlPrincipal = new Panel();
            this.lblPorcentaje = new Label();
            this.lblSync = new Label();
            this.pbxCargando = new PictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.pbxCargando)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Chocolate;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(413, 82);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.ControlDarkDark;
            this.panel2.Controls.Add(this.pnlPrincipal);
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(406, 76);
            this.panel2.TabIndex = 62;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = Color.Gainsboro;
            this.pnlPrincipal.Controls.Add(this.lblPorcentaje);
            this.pnlPrincipal.Controls.Add(this.lblSync);
            this.pnlPrincipal.Controls.Add(this.pbxCargando);
            this.pnlPrincipal.Location = new Point(2, 3);
            this.pnlPrincipal.Margin = new Padding(0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new Size(401, 70);
            this.pnlPrincipal.TabIndex = 61;
            // 
            // lblPorcentaje
            // 
            this.lblPorcentaje.AutoSize = true;
            this.lblPorcentaje.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPorcentaje.ForeColor = Color.Chocolate;
            this.lblPorcentaje.Location = new Point(85, 46);
            this.lblPorcentaje.Name = "lblPorcentaje";
            this.lblPorcentaje.Size = new Size(33, 16);
            this.lblPorcentaje.TabIndex = 6;
            this.lblPorcentaje.Text = "0 %";
            // 
            // lblSync
            // 
            this.lblSync.AutoSize = true;
            this.lblSync.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSync.ForeColor = Color.Chocolate;
            this.lblSync.Location = new Point(82, 30);
            this.lblSync.Name = "lblSync";
            this.lblSync.Size = new Size(223, 16);
            this.lblSync.TabIndex = 5;
            this.lblSync.Text = "Descargando la base de datos";
            // 
            // pbxCargando
            // 
            this.pbxCargando.BackColor = Color.Transparent;
            this.pbxCargando.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbxCargando.InitialImage = Properties.Resources.new_loading_image;
            this.pbxCargando.Location = new Point(161, 8);
            this.pbxCargando.Name = "pbxCargando";
            this.pbxCargando.Size = new Size(74, 18);
            this.pbxCargando.TabIndex = 4;
            this.pbxCargando.TabStop = false;
            // 
            // frmGeneraBDOffline
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0, 0, 64);
            this.ClientSize = new Size(437, 106);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = Properties.Resources.logo_form;
            this.Name = "frmGeneraBDOffline";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cargando ValvaVan";
            this.TopMost = true;
            this.TransparencyKey = Color.FromArgb(0, 0, 64);
            this.FormClosed += new FormClosedEventHandler(this.frmGeneraBDOffline_FormClosed);
            this.Shown += new EventHandler(this.frmSincronizar_Shown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((ISupportInitialize)(this.pbxCargando)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
