/*
 * Static helpers shared by the views: combo selection by value, hover styling for tool strip
 * items, file and folder dialogs, extracting the filtered rows of a grid, XML persistence of
 * objects, offline-mode prompts, and building the text of the product search query. The offline
 * helpers share the settings flags blIsEmbedded and blEjecutandoSincronizacion. The flag is saved
 * to settings while sincroniza runs a sync dialog on its own STA thread, so the startup and
 * closing prompts can see that a sync is already running. buscarProducto_Nuevo reads the
 * search-field and TPV configuration and the active shops and warehouses. It then concatenates a
 * MySQL-style SELECT and hands per-shop and per-warehouse column and join fragments to
 * sql_string_builder_shops and sql_string_builder_warehouses.
 */
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;



namespace ValvaVan.View
{
    partial class Tools
    {
        /// <summary>
        /// Selects the item of a bound combo whose value equals valor, both read as text, or none.
        /// Assigning SelectedValue does the same under .NET, which converts the key to the type of
        /// the value column; Mono compares with Equals, so an id given as text selects nothing in
        /// a numeric column.
        /// </summary>
        public static void seleccionarValor(ComboBox cmb, object valor)
        {
            // Reads each item's ValueMember property through TypeDescriptor, case-insensitively by
            // name, and compares text forms, so an int 5 and a string "5" both become "5" and
            // match. FindIndex gives -1 when no item matches, and assigning -1 clears the
            // selection.
            cmb.SelectedIndex = cmb.Items.Cast<object>().ToList().FindIndex(item => Convert.ToString(System.ComponentModel.TypeDescriptor.GetProperties(item).Find(cmb.ValueMember, true).GetValue(item)) == Convert.ToString(valor));
        }

        /// <summary>
        /// Pair with buttons_MouseLeave on the same item. The sender must be a ToolStripItem, or
        /// the cast throws. The current image is parked in Tag so that leaving can put it back,
        /// which replaces anything else stored in Tag.
        /// </summary>
        public static void buttons_MouseEnter(object sender, EventArgs e)
        {
            ToolStripItem s = (ToolStripItem)sender;
            s.Tag = s.Image;
            s.ForeColor = Color.FromArgb(255, 128, 0);
            if (s.Image != null)
            {
                // Shows a recoloured version of the image while the pointer is over the item; the
                // original stays in Tag.
                s.Image = AppResources.Validations.CParser.cambiarColorImagen(s.Image);
            }
        }

        /// <summary>
        /// Restores white text and the image saved by the enter handler. When Tag is null, either
        /// because enter never ran or because the item had no image, the image is left as it is.
        /// </summary>
        public static void buttons_MouseLeave(object sender, EventArgs e)
        {
            ToolStripItem s = (ToolStripItem)sender;
            s.ForeColor = Color.White;
            if (s.Tag != null)
            {
                s.Image = (Image)s.Tag;
            }

        }

        /// <summary>
        /// Returns the dialog whatever the user chose. On anything other than OK, FileName is set
        /// to "", so callers detect a cancel by checking FileName for empty. The default filter
        /// offers only csv files.
        /// </summary>
        public static SaveFileDialog saveGeneralDialog( string filneame = @"c:\" , bool checkFileExist = false, string filter = "csv files(*.csv) | *.csv")
        {
            SaveFileDialog dlgsave = new SaveFileDialog();
            dlgsave.InitialDirectory = filneame;
            dlgsave.Filter = filter;
            dlgsave.FilterIndex = 1;
            dlgsave.RestoreDirectory = true;
            dlgsave.CheckFileExists = checkFileExist;
            if (dlgsave.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    return dlgsave;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(new FormBase().PerformTranslate("", TranslationType.Message,0) + " Error: " + ex.Message);
                }

            }
            else { dlgsave.FileName = ""; }
            return dlgsave;
        }

        /// <summary>
        /// Same contract as saveGeneralDialog but for opening: callers test FileName for "" to know
        /// the user cancelled.
        /// </summary>
        public static OpenFileDialog loadGeneralDialog(string filneame = @"c:\", bool checkFileExist = false, string filter = "csv files(*.csv) | *.csv")
        {
            OpenFileDialog dlgsave = new OpenFileDialog();
            dlgsave.InitialDirectory = filneame;
            dlgsave.Filter = filter;
            dlgsave.FilterIndex = 1;
            dlgsave.RestoreDirectory = true;
            dlgsave.CheckFileExists = checkFileExist;
            if (dlgsave.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    return dlgsave;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(new FormBase().PerformTranslate("", TranslationType.Message, 0) + " Error: " + ex.Message);
                }

            }
            else { dlgsave.FileName = ""; }
            return dlgsave;
        }

        /// <summary>
        /// Image picker that starts in ValvaVan\settings on the root of the current drive; for
        /// example, a current directory on C: gives "C:\ValvaVan\settings". Unlike the two general
        /// dialogs, a cancel does not reset FileName.
        /// </summary>
        public static OpenFileDialog loadFileDialog( bool checkFileExist = false)
        {
            OpenFileDialog dlgsave = new OpenFileDialog();
            dlgsave.InitialDirectory = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory())+ @"ValvaVan\settings";
            dlgsave.Filter = "png files (*.png)|*.png|jpg files (*.jpg)|*.jpg|all files (*.*)|*.*";
            dlgsave.FilterIndex = 1;
            dlgsave.RestoreDirectory = true;
            dlgsave.CheckFileExists = checkFileExist;
            if (dlgsave.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    return dlgsave;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(new FormBase().PerformTranslate("TPV_VALE_RECALCULADO_DESDE", TranslationType.Message, 0) + " Error: " + ex.Message);
                }

            }
            return dlgsave;
        }
        
        /// <summary>
        /// listaextensiones and listaTipos must be aligned by index. With ["xlsx","csv"],
        /// ["Excel|*.xlsx","CSV|*.csv"], selected 1 and name "report", the dialog proposes
        /// "report.csv" with the CSV filter. Returns the chosen path, or "" on cancel.
        /// </summary>
        public static string saveFiledialog(List<string>listaextensiones, List<string> listaTipos, int selected, string name="file")
        {
            string fileName = "";
            SaveFileDialog dlgsave = new SaveFileDialog();
            dlgsave.FileName = name+"."+listaextensiones[selected];
            dlgsave.Filter = listaTipos[selected];
            if (dlgsave.ShowDialog() == DialogResult.OK)
            {
                fileName = dlgsave.FileName;

            }
            return fileName;
        }

        /// <summary>
        /// Returns the chosen folder path, or "" when the dialog is not confirmed with OK.
        /// </summary>
        public static string DirectoryFiledialog()
        {
            string fileName = "";
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = folderDialog.SelectedPath;

            }
            return fileName;
        }
        
        /// <summary>
        /// Returns a copy of the grid's DataTable holding only the rows the grid currently shows,
        /// for example after column filters. The grid source must be a DataTable. Grid row j is
        /// paired with DataTable row j by position, so the result depends on the two keeping the
        /// same order.
        /// </summary>
        public static DataTable DataSource_con_filtros(SuperGridControl superGrid)
        {
            // Two copies: one supplies the rows, the other is emptied by Clear, which keeps the
            // columns, to receive ImportRow. The grid's own table is never modified.
            DataTable datosOriginales = (superGrid.PrimaryGrid.DataSource as DataTable).Copy();
            DataTable datostablaFiltrada = (superGrid.PrimaryGrid.DataSource as DataTable).Copy();
            datostablaFiltrada.Clear();
            int lengthgrilla = superGrid.PrimaryGrid.Rows.Count;
            
            for (int j = 0; j < lengthgrilla; j++)
            {
                if (superGrid.PrimaryGrid.Rows[j].Visible) //existe en filtros
                {
                    datostablaFiltrada.ImportRow(datosOriginales.Rows[j]);

                }
            }
            

            return datostablaFiltrada;
        }
		
        /// <summary>
        /// Opens COM1 at 9600 baud, 8 data bits, no parity, one stop bit, writes fixed text and
        /// closes the port. Open throws if the port is missing or already in use.
        /// </summary>
        public static void muestra_display_customer()
        {
            SerialPort com = new SerialPort();
            string[] vu = SerialPort.GetPortNames();
            com.PortName = "COM1";
            com.BaudRate = 9600;
            com.Parity = Parity.None;
            com.DataBits = 8;
            com.StopBits = StopBits.One;
            com.Open();

            com.Write("hola");
            com.WriteLine("1st line");
            com.WriteLine("\r2nd line");
            com.Close();
            com.Dispose();
        }
        /// <summary>
        /// Convierte una lista en un string con el formato de un in
        /// </summary>
        /// <param name="lista">lista que se desea formatear</param>
        /// <returns></returns>
        public static string listaCadenasToString(List<string>lista)
        {
            // Joins the items with commas for use inside an SQL IN list, for example ["1","2","3"]
            // gives "1,2,3". Items are inserted exactly as given, so text values must already
            // carry their quotes.
            string cadena= "";
            foreach (string s in lista)
            {
                cadena += s + ",";
            }
            // An empty list yields "''", so "IN ('')" remains valid syntax. Otherwise the last
            // comma is cut off.
            if (cadena == "")
            {
                cadena = "''";
            }
            else { cadena = cadena.Remove(cadena.LastIndexOf(',')); }
            
            return cadena;

        }

        /// <summary>
        /// A null object writes nothing. The serializer uses the runtime type, so members of a
        /// derived class are included. The XML is built in memory and loaded into an XmlDocument
        /// first, so the file is written only after serialization succeeded. Errors reach the
        /// caller.
        /// </summary>
        public static void SerializeObject<T>(T serializableObject, string fileName)
        {
            if (serializableObject == null) 
            { 
                return; 
            }
            else
            {
                try
                {

                    XmlDocument doc = new XmlDocument();
                    XmlSerializer serializer = new XmlSerializer(serializableObject.GetType());
                    using (MemoryStream stream = new MemoryStream())
                    {
                        serializer.Serialize(stream, serializableObject);
                        // Rewinds the stream so that Load reads what Serialize just wrote, from
                        // the start.
                        stream.Position = 0;
                        doc.Load(stream);
                        doc.Save(fileName);
                        stream.Close();
                    }
                }
                catch (Exception ex)
                {
                    throw;
                    
                }
            }
        }

        /// <summary>
        /// The incoming objeto value is never read; it is replaced by the result. A null or empty
        /// fileName, a missing file, malformed XML or content that does not match T all give
        /// default(T), because every exception is caught. Unlike SerializeObject, the type comes
        /// from typeof(T).
        /// </summary>
        public static T DeSerializeObject<T>(T objeto,string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) { return default(T); }
            T objectout = default(T);
            
            try
            {
                XmlDocument doc = new XmlDocument();
                // With a null resolver, the load does not fetch external DTDs or entities
                // referenced by the file.
                doc.XmlResolver = null;
                doc.Load(fileName);
                using (StringReader read = new StringReader(doc.OuterXml))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(T));
                    using (XmlTextReader reader = new XmlTextReader(read))
                    {
                        // The reader also gets a null resolver, so deserialization resolves no
                        // external resources either.
                        reader.XmlResolver = null;
                        objectout =(T) ser.Deserialize(reader);
                        reader.Close();
                    }

                    read.Close();
                }
            }
            catch (Exception ex)
            {
                
            }
            objeto = objectout;
            return objeto;
        }

        /// <summary>
        /// Informs the user that the requested operation is not available in offline mode.
        /// </summary>
        public static void operacion_restringida_offline()
        {
            MessageBox.Show("La operación no esta permitida en modo offline", "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Starts a sync only when none is flagged as running, the app is in embedded mode, and
        /// ValvaVan\basedir exists on the current drive root. It returns at once, and the work
        /// continues on a new thread. The sync dialog opens only if CheckForInternetConnection
        /// reports a connection.
        /// </summary>
        public static void sincroniza()
        {
            if (!Properties.Settings.Default.blEjecutandoSincronizacion && Properties.Settings.Default.blIsEmbedded && Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + @"ValvaVan\basedir"))
            {
                ThreadStart threadStart = delegate
                {

                    // The flag is saved to settings so that aviso_apertura_OFFLINE,
                    // aviso_cierre_OFFLINE and later calls to this method see the sync as running.
                    Properties.Settings.Default.blEjecutandoSincronizacion = true;
                    Properties.Settings.Default.Save();
                    try
                    {
                        if (CheckForInternetConnection())
                        {
                            frmSincronizar frmsinc = new frmSincronizar(true, true);
                            frmsinc.ShowDialog();
                        }
                    }
                    catch (Exception ex)
                    {

                    }

                    // Also reached after an exception from the sync, since the catch is empty, so
                    // the flag is cleared in every case.
                    Properties.Settings.Default.blEjecutandoSincronizacion = false;
                    Properties.Settings.Default.Save();
                };

                Thread thread = new Thread(threadStart);
                // WinForms dialogs need a single-threaded apartment, and new threads start in MTA
                // unless set before Start.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
        }
        /// <summary>
        /// Startup reminder in embedded mode. Yes starts the background sync through sincroniza,
        /// and No carries on without syncing. Nothing is asked while a sync is already flagged as
        /// running.
        /// </summary>
        public static void aviso_apertura_OFFLINE()
        {
            if (Properties.Settings.Default.blIsEmbedded&&!Properties.Settings.Default.blEjecutandoSincronizacion)
            {
                DialogResult drsalida = MessageBox.Show("Le recordamos que esta usted trabajando en modo OFFLINE, le recomendamos que sincronice los datos antes de comenzar a trabajar, ¿Desea sincronizar ahora?", "Valvavan", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (DialogResult.Yes == drsalida)
                {
                    sincroniza();
                }
                
            }
        }

        /// <summary>
        /// Call from a FormClosing handler; outside embedded mode it does nothing. Yes starts a
        /// background sync and lets the close go ahead. Cancel sets e.Cancel to keep the form open.
        /// No closes without syncing.
        /// </summary>
        public static void aviso_cierre_OFFLINE(FormClosingEventArgs e)
        {
            if (Properties.Settings.Default.blIsEmbedded)
            {
               // While a sync is running, the user is told to wait, and the close is allowed once
               // the flag clears, without the sync question.
               if (Properties.Settings.Default.blEjecutandoSincronizacion)
                {
                    MessageBox.Show("Debe esperar que finalice el proceso de sincronizacióm "  , "Valvavan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // The empty body rereads the settings flag on the calling thread until the
                    // thread started in sincroniza sets it to false.
                    do
                    {

                    } while (Properties.Settings.Default.blEjecutandoSincronizacion);
                    return;
                }
                DialogResult drsalida=MessageBox.Show("Le recordamos que esta usted trabajando en modo offline por lo cual le recomendamos que sincronice los últimos cambios antes de cerrar la aplicación, ¿Desea sincronizar antes de cerrar?", "Valvavan", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                
                if (DialogResult.Yes == drsalida)
                {
                    sincroniza();
                }
                else if (DialogResult.Cancel == drsalida)
                {
                    e.Cancel = true;
                }
            }
        }

        


        /// <summary>
        /// Builds the SQL text only and runs nothing. exacto switches between "= 'text'" and "LIKE
        /// '%text%'". manual false drops the text criteria and appends "limit 0", so the query
        /// returns columns but no rows. blTodos_los_datos adds extra columns and joins. fabricacion
        /// keeps only rows present in idx_fabricacion. filtroCantidad, agrupacionExtra and
        /// id_category are inserted as given.
        /// </summary>
        public static string buscarProducto_Nuevo(bool exacto, string texto_buscar, string id_shop, string id_warehouse, bool manual, bool blTPV = false, bool blTodos_los_datos = false, bool fabricacion = false, string id_category = "", string agrupacionExtra ="", string filtroCantidad="",bool todoslastiendas = true)
        {
            var buscadorConfiguracion = new ps_idx_filtros_busquedasDAO();
            // Flags equal to 1 in this configuration choose which fields the search text is
            // compared against: name, reference, ean13, upc and supplier reference.
            var queryConfiguracion = buscadorConfiguracion.Select();

            var daotpvespecifico = new ps_tpv_specific_configDAO();
            // The per-TPV configuration decides whether intensive search, splitting the text on
            // '+', is used.
            var objTpvEspecifico = daotpvespecifico.GetConfigByTPVId(Properties.Settings.Default.obTPV.Id_tpv, Properties.Settings.Default.obTPV.Id_equipo_tpv);

            String prefix = Properties.Settings.Default.strBDPrefix;

            var dao = new ps_productDAO();
            // The shop and warehouse lists drive the per-shop and per-warehouse column and join
            // fragments built further down.
            DataTable dtbShops = dao.ejecutarMainSQL("SELECT * FROM " + prefix + "shop WHERE active = 1 and deleted=0");
            DataTable dtbWarehouses = dao.ejecutarMainSQL("SELECT * FROM " + prefix + "warehouse WHERE deleted=0");

            string strSearchTrozos = texto_buscar;
            // With intensive search each '+' starts a new name term, and all terms must match. For
            // example, "red+shirt" becomes " AND pl.name LIKE '%red' AND pl.name LIKE '%shirt%'"
            // once "%'" is appended below. Each character has its backslashes and single quotes
            // doubled.
            string inicioBusquedaManual = " AND pl.name LIKE '%";
            if (objTpvEspecifico.usar_busqueda_intensiva)
            {
                for (int i = 0; i < strSearchTrozos.Length; i++)
                {
                    if (strSearchTrozos.Substring(i, 1) == "+")
                    {
                        inicioBusquedaManual = inicioBusquedaManual + "%' AND pl.name LIKE '%";
                    }
                    else
                    {
                        inicioBusquedaManual = inicioBusquedaManual + strSearchTrozos.Substring(i, 1).Replace("\\", "\\\\").Replace("'", "''");
                    }
                }
            }

            // Without intensive search this leaves " AND pl.name LIKE '%%'". The first enabled
            // field below replaces it when the text is not empty, and otherwise it stays in place.
            inicioBusquedaManual = inicioBusquedaManual + "%'";

            // init records whether a criterion is already present. Later fields are then joined
            // with " OR " instead of replacing the clause. For example, with name and ean13
            // enabled, not exact and text "84": " AND pl.name LIKE '%84%' OR p.ean13 LIKE '%84%'
            // OR pa.ean13 LIKE '%84%' ".
            bool init = objTpvEspecifico.usar_busqueda_intensiva;
            // The text is escaped for a single-quoted SQL literal by doubling backslashes and
            // quotes.
            String inicioBusquedaMultiple = texto_buscar.Replace("\\", "\\\\").Replace("'", "''");
            if (!String.IsNullOrEmpty(inicioBusquedaMultiple))
            {
                if (queryConfiguracion.name == 1)
                {
                    if (init)
                        inicioBusquedaManual += (exacto == (false) ? " OR pl.name LIKE '%" + inicioBusquedaMultiple + "%'" : " OR pl.name ='" + inicioBusquedaMultiple + "'");
                    else
                        inicioBusquedaManual = (exacto == (false) ? " AND pl.name LIKE '%" + inicioBusquedaMultiple + "%'" : " AND pl.name = '" + inicioBusquedaMultiple + "'");

                    init = true;
                }
                if (queryConfiguracion.reference == 1)
                {
                    if (init)
                        inicioBusquedaManual += (exacto == (false) ? " OR p.reference LIKE '%" + inicioBusquedaMultiple + "%' OR pa.reference LIKE '%" + inicioBusquedaMultiple + "%' " : " OR p.reference = '" + inicioBusquedaMultiple + "' OR pa.reference = '" + inicioBusquedaMultiple + "' ");
                    else
                        inicioBusquedaManual = (exacto == (false) ? " AND p.reference LIKE '%" + inicioBusquedaMultiple + "%' OR pa.reference LIKE '%" + inicioBusquedaMultiple + "%' " : " AND p.reference = '" + inicioBusquedaMultiple + "' OR pa.reference = '" + inicioBusquedaMultiple + "' ");

                    init = true;
                }
                if (queryConfiguracion.ean13 == 1)
                {
                    if (init)
                        inicioBusquedaManual += (exacto == (false) ? " OR p.ean13 LIKE '%" + inicioBusquedaMultiple + "%' OR pa.ean13 LIKE '%" + inicioBusquedaMultiple + "%' " : " OR p.ean13 = '" + inicioBusquedaMultiple + "' OR pa.ean13 = '" + inicioBusquedaMultiple + "' ");
                    else
                        inicioBusquedaManual = (exacto == (false) ? " AND p.ean13 LIKE '%" + inicioBusquedaMultiple + "%' OR pa.ean13 LIKE '%" + inicioBusquedaMultiple + "%' " : " AND p.ean13 = '" + inicioBusquedaMultiple + "' OR pa.ean13 = '" + inicioBusquedaMultiple + "' ");

                    init = true;
                }

                if (queryConfiguracion.upc == 1)
                {
                    if (init)
                        inicioBusquedaManual += (exacto == (false) ? " OR p.upc LIKE '%" + inicioBusquedaMultiple + "%' OR pa.upc LIKE '%" + inicioBusquedaMultiple + "%' " : " OR p.upc = '" + inicioBusquedaMultiple + "' OR pa.upc = '" + inicioBusquedaMultiple + "' ");
                    else
                        inicioBusquedaManual = (exacto == (false) ? " AND p.upc LIKE '%" + inicioBusquedaMultiple + "%' OR pa.upc LIKE '%" + inicioBusquedaMultiple + "%' " : " AND p.upc = '" + inicioBusquedaMultiple + "' OR pa.upc = '" + inicioBusquedaMultiple + "' ");

                    init = true;
                }
                // This criterion also requires the blBuscarReferenciaProveedor setting, the same
                // setting that adds the psup join further down.
                if (Settings.Default.blBuscarReferenciaProveedor && queryConfiguracion.psup_reference == 1)
                {
                    if (init)
                        inicioBusquedaManual += (exacto == (false) ? " OR psup.product_supplier_reference LIKE '%" + inicioBusquedaMultiple + "%'" : " OR psup.product_supplier_reference = '" + inicioBusquedaMultiple + "'");
                    else
                        inicioBusquedaManual = (exacto == (false) ? " AND psup.product_supplier_reference LIKE '%" + inicioBusquedaMultiple + "%'" : " AND psup.product_supplier_reference = '" + inicioBusquedaMultiple + "'");

                    init = true;
                }
                // The custom product column named in settings and, if enabled, pa.ean13 are always
                // added with OR, whatever the value of init.
                if (Settings.Default.blNombreCampo)
                {
                    inicioBusquedaManual += (exacto == (false) ? " OR (p." + Settings.Default.strNombreCampo + " LIKE '%" + inicioBusquedaMultiple + "%') " : " OR (p." + Settings.Default.strNombreCampo + " = '" + inicioBusquedaMultiple + "') ");
                    if (queryConfiguracion.ean13 == 1)
                    {
                        inicioBusquedaManual += (exacto == (false) ? " OR pa.ean13 LIKE '%" + inicioBusquedaMultiple + "%' " : " OR pa.ean13 = '" + inicioBusquedaMultiple + "' ");
                    }
                }
            }

            String query = "";
            // Products without combinations get id_product_attribute 0 through IFNULL.
            query = @"SELECT p.id_product,IFNULL(pac.id_product_attribute,0) as id_product_attribute,";

            //Preguntamos si se deben traer todos los datos
          if (blTodos_los_datos)
                query += "pl.name,";
            else
                query += "CAST(IF(agl.name is null, pl.name, CONCAT(pl.`name`,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')))as CHAR(1000)) as name,";

         


            if (blTodos_los_datos) {
                query += " GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ') AS product_combination, CONCAT(pl.name,' ', GROUP_CONCAT(DISTINCT(CONCAT(agl.name,': ',al.name)) ORDER BY agl.id_attribute_group SEPARATOR ', ')) as full_name,  cp.id_category, "; 
            }

            // Column fragment for product_shop data; "?? " turns a null fragment into an empty
            // string.
            query += sql_string_builder_shops(dtbShops, "product_shop", blTPV, id_shop, blTodos_los_datos,todoslastiendas) ?? "";
         
            
            if (blTodos_los_datos)
                query += "p.id_tax_rules_group, IFNULL(pa.reference, p.reference) as reference2, p.reference, IFNULL(pa.ean13, p.ean13) as ean13,IFNULL(pa.upc, p.upc) as upc,p.supplier_reference, p.id_supplier,sup.name AS supplier, p.id_manufacturer,m.name AS manufacturer, ";
            

            query += sql_string_builder_shops(dtbShops, "stock_available", blTPV, id_shop, blTodos_los_datos,todoslastiendas) +
            sql_string_builder_warehouses(dtbWarehouses, "stock_warehouse", id_warehouse, blTodos_los_datos);
            if (blTodos_los_datos)
                query += "pl.available_now, pl.available_later, p.available_for_order, p.date_add, p.show_price, p.online_only, p.condition, p.id_shop_default ";
            

            // Drops trailing commas left by the optional column fragments before FROM is appended.
            query = query.TrimEnd(',');
            query = query + "FROM " + prefix + "product p  ";



            query = query + "LEFT JOIN " + prefix + "product_lang pl ON(p.id_product = pl.id_product) ";

            if (blTodos_los_datos)
            {
                query = query +
            " LEFT JOIN " + prefix + "supplier sup ON(p.id_supplier = sup.id_supplier) " +
            " LEFT JOIN " + prefix + "manufacturer m ON(p.id_manufacturer = m.id_manufacturer) " +
            " LEFT JOIN " + prefix + "category_product cp ON(p.id_product = cp.id_product) " +            
            " LEFT JOIN " + prefix + "category_lang cl ON(cp.id_category = cl.id_category) " +
            " LEFT JOIN " + prefix + "product_tag pt ON(p.id_product = pt.id_product) ";
            }
           // The attribute_lang and attribute_group_lang language filters sit inside the ON
           // clauses, so products without attributes still come through the left joins.
           query = query +

           " LEFT JOIN " + prefix + "product_attribute pa ON(p.id_product = pa.id_product) " +
           sql_string_builder_shops(dtbShops, "left_join_product", blTPV, id_shop, true,todoslastiendas) + " " +
           sql_string_builder_shops(dtbShops, "left_join_product_attribute", blTPV, id_shop, true,todoslastiendas) + " " +


           sql_string_builder_shops(dtbShops, "left_join_stock_available", blTPV, id_shop, true,todoslastiendas) + " " +
            sql_string_builder_warehouses(dtbWarehouses, "left_join_stock_warehouses", id_warehouse, blTodos_los_datos) + " " +
            "LEFT JOIN " + prefix + "product_attribute_combination pac ON(pac.id_product_attribute = pa.id_product_attribute) " +
            "LEFT JOIN " + prefix + "attribute_lang al ON(al.id_attribute = pac.id_attribute) " + "and al.id_lang = " + Settings.Default.strIdLang + " " +
            "LEFT JOIN " + prefix + "attribute att ON (al.id_attribute = att.id_attribute) " +
            "LEFT JOIN " + prefix + "attribute_group_lang agl ON(att.id_attribute_group = agl.id_attribute_group) " + 
            "and agl.id_lang = " + Settings.Default.strIdLang + " " +
        
            sql_string_builder_shops(dtbShops, "left_join_tax_rule", blTPV, id_shop, true,todoslastiendas) + " " +
            sql_string_builder_shops(dtbShops, "left_join_tax", blTPV, id_shop, true, todoslastiendas) + " " +
            sql_string_builder_shops(dtbShops, "left_join_specific_price", blTPV, id_shop, true, todoslastiendas) + " ";


            if (fabricacion)
            {
                // INNER JOIN, so only combinations listed in idx_fabricacion remain in the result.
                query += ("INNER JOIN " + prefix + "idx_fabricacion as pif on (pa.id_product=pif.id_product and pa.id_product_attribute=pif.id_product_attribute)");
            }


            if (Settings.Default.blBuscarReferenciaProveedor)
            {
                // Supplier references are matched per combination, with 0 standing for the base
                // product. This join backs the psup criterion added earlier.
                query += " LEFT JOIN " + prefix + "product_supplier psup ON(p.id_product = psup.id_product) AND IFNULL(pa.id_product_attribute, 0) = psup.id_product_attribute ";
            }


            // filtroCantidad is placed straight after the shop condition, so it must begin with
            // its own AND or OR.
            query = query + "WHERE pl.id_lang = " + Settings.Default.strIdLang + " and pl.id_shop = " + id_shop + " " + filtroCantidad + " ";

            // cl is only joined when blTodos_los_datos is set. The id_category filter below also
            // refers to cl, so it needs that flag.
            if (blTodos_los_datos)
                query = query + "AND cl.id_lang = " + Settings.Default.strIdLang + " ";
            

           // Wrapping the criteria in "(1=1 ...)" keeps their ORs inside the parentheses. Because
           // AND binds tighter than OR, a row matches when any enabled field matches.
           query = query + (manual == (false) ? "" : " AND (1=1" + inicioBusquedaManual + ")") + " ";

            if (Settings.Default.blOcultarProductosInactivosBuscador)
            {
                query += (" AND p.active = 1");
            }
            if (id_category != "")
            {
                query += " AND cl.id_category =" + id_category + " ";
            }
            // One row per product and combination. agrupacionExtra follows the GROUP BY columns as
            // given. When manual is false, "limit 0" is appended, so the query returns the column
            // layout but no rows.
            query += (" GROUP BY  p.id_product, pac.id_product_attribute " + agrupacionExtra + (manual == (false) ? "limit 0" :""));

            return query;
    }
    }
}
