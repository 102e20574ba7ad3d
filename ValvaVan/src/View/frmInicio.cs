/*
 * Shows the borderless startup splash, then decides which window the program continues into. On
 * construction it styles itself from an XML template and, after an application update, reloads
 * user settings from an earlier user.config file. When shown, it requires an internet connection,
 * refreshes the program folders at the drive root, and validates the stored licences. It then
 * routes to the language form, the licence manager, the connections form or, for the embedded
 * local database, the access dialog in abrePrograma. These methods read, change and save shared
 * state in Properties.Settings.Default, which the static OnTimeEvent handler also uses for
 * periodic synchronisation.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Deployment.Application;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using ValvaVan.AppResources.Operations;
using ValvaVan.Controller.Clientes;
using ValvaVan.Controller.Generics;
using ValvaVan.Controller.Pedidos;
using ValvaVan.Controller.Vendendores;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.View.Generics;
using ValvaVan.View.Tpv;

namespace ValvaVan.View
{
    public partial class frmInicio : FormBase
    {
        private int intPestanaActual = 0;
        CClientes obClientes;
        CConfiguration obConfiguration;
        CEstadosPedidos obEstadosPedidos;
        CLang<ps_order_state_langDTO> obOrderStateLang;
        /// <summary>
        /// Must be created before cargarPlantilla runs, because cargarPlantilla reads the template
        /// through it.
        /// </summary>
        CXml obXml = null;
        public static System.Timers.ElapsedEventHandler eventoTimmerSincronizar;
        public static bool shareStockERP;
        public static bool shareStockTPV;
        public static System.Timers.Timer timmerSincronizar;

        /// <summary>
        /// InitializeComponent must run first because cargarPlantilla and the colour assignments
        /// use the designer controls. The constructor also clears blEjecutandoSincronizacion at
        /// startup, so a value left true by an earlier run that ended mid-sync cannot keep
        /// OnTimeEvent from ever starting.
        /// </summary>
        public frmInicio()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            CConexionesXml conexionesXML = new CConexionesXml();
            conexionesXML.updateFileEncryp();
            obXml = new CXml();
            cargarPlantilla();
            this.panel1.BackColor = Color.FromArgb(236, 103, 38);
            this.panel2.BackColor = Color.FromArgb(236, 103, 38);
            this.panel3.BackColor = Color.FromArgb(236, 103, 38);
            this.panel4.BackColor = Color.FromArgb(236, 103, 38);
            this.actualiza_settings();

            // Only the handler is stored here. OnTimeEvent dereferences the static
            // timmerSincronizar, so that timer must be assigned before this handler is attached
            // and fires.
            frmInicio.eventoTimmerSincronizar = new ElapsedEventHandler(frmInicio.OnTimeEvent);

            Properties.Settings.Default.blEjecutandoSincronizacion = false;
            Properties.Settings.Default.Save();

        }



        /// <summary>
        /// Reads a user.config-style file into a map from setting name to its values, without going
        /// through the settings system. It walks exactly four levels below the document and takes
        /// any node named setting at the fourth level, so settings at another depth are not found.
        /// A setting with value/ArrayOfString gives one entry per array item, and any other setting
        /// gives a one-item list holding the inner text of value. A missing file gives an empty
        /// map.
        /// </summary>
        public static Dictionary<string, List<string>> mergeXml(string pathXml)
        {
            Dictionary<string, List<string>> settingsErrabundos = new Dictionary<string, List<string>>();
            if (File.Exists(pathXml))
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(pathXml);
                foreach (XmlNode n in xDoc.ChildNodes)
                {
                    foreach (XmlNode n1 in n.ChildNodes)
                    {
                        foreach (XmlNode n2 in n1.ChildNodes)
                        {

                            foreach (XmlNode n3 in n2.ChildNodes)
                            {
                                // A malformed setting, such as one without a name attribute or
                                // value node, throws here and only that one is skipped; the rest
                                // are still read.
                                try
                                {
                                    if (n3.Name == "setting")
                                    {
                                        if (n3.SelectSingleNode("value/ArrayOfString") != null)
                                        {
                                            List<string> valores = new List<string>();
                                            foreach (XmlNode item in n3.SelectSingleNode("value/ArrayOfString"))
                                            {
                                                valores.Add(item.InnerText);
                                            }
                                            // Assigning through the indexer means a name seen
                                            // twice keeps the values read last instead of
                                            // throwing.
                                            settingsErrabundos[n3.Attributes["name"].Value] = valores;
                                        }
                                        else
                                        {
                                            settingsErrabundos[n3.Attributes["name"].Value] = new List<string>() { n3.SelectSingleNode("value").InnerText };
                                        }
                                    }

                                }
                                catch (Exception)
                                {

                                }

                            }
                        }
                    }
                }
            }
            return settingsErrabundos;


        }

        /// <summary>
        /// Timer callback for periodic synchronisation. System.Timers.Timer raises Elapsed on a
        /// thread-pool thread unless a SynchronizingObject is set.
        /// </summary>
        public static void OnTimeEvent(object source, ElapsedEventArgs e)
        {

            if (Properties.Settings.Default.blSincronizacionActiva)
            {
                bool blEjecutandoSincronizacion = Properties.Settings.Default.blEjecutandoSincronizacion;
                bool blIsEmbedded = Properties.Settings.Default.blIsEmbedded;
                bool existeFicheroBDLocal = Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir");
                blEjecutandoSincronizacion = Properties.Settings.Default.blEjecutandoSincronizacion;
                blIsEmbedded = Properties.Settings.Default.blIsEmbedded;
                // Proceeds only when no sync is marked as running, the embedded database is in
                // use, and the basedir folder exists under the drive root of the current
                // directory. The flag is set and saved before the work starts, so ticks that
                // arrive meanwhile skip.
                if (!Properties.Settings.Default.blEjecutandoSincronizacion && Properties.Settings.Default.blIsEmbedded && Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir"))
                {
                    Properties.Settings.Default.blEjecutandoSincronizacion = true;
                    Properties.Settings.Default.Save();
                    try
                    {
                        if (Tools.CheckForInternetConnection() == true)
                        {

                            // The interval is re-read on each run, so a changed minute setting
                            // takes effect. For example, 5 minutes gives 5 * 60000 = 300000 ms.
                            frmInicio.timmerSincronizar.Interval = Properties.Settings.Default.intMinutosTimerSincronizar * 60000;

                            frmSincronizar frmSync = new frmSincronizar(true, true);
                            // ShowDialog blocks this timer thread until the sync window closes.
                            frmSync.ShowDialog();
                        }
                    }
                    catch
                    {
                    }
                    // The flag is cleared after every attempt, including when there is no
                    // connection or the sync throws, because the catch above swallows everything.
                    Properties.Settings.Default.blEjecutandoSincronizacion = false;
                    Properties.Settings.Default.Save();
                }
            }
        }
        /// <summary>
        /// Shows the access dialog modally, in the tablet or desktop version chosen by
        /// blModoTableta. Only if it returns OK does it prepare the database and open the main
        /// window. The argument is passed on unchanged to the access dialog.
        /// </summary>
        public void abrePrograma(bool cierra_programa_en_ModalAcceso = false)
        {

            FormBase frm;


            if (Properties.Settings.Default.blModoTableta)
            {
                frm = new frmModalAccesoTableta(cierra_programa_en_ModalAcceso);
            }
            else
            {

                frm = new frmModalAcceso(cierra_programa_en_ModalAcceso);
            }
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            this.Hide();
            if (frm.DialogResult == DialogResult.OK)
            {
                this.Hide();

                // Loads the order-state language list before the order states are checked.
                obOrderStateLang = new CLang<ps_order_state_langDTO>();
                obEstadosPedidos = new CEstadosPedidos();
                obEstadosPedidos.lstOrderStateLangDTO = obOrderStateLang.getListLang();



                // Each cargar/crear pair ensures that a required user or order state exists,
                // calling the create method only when the load returns false.
                obClientes = new CClientes(true);
                if (!obClientes.cargarUsuarioTPV())
                {
                    obClientes.crearUsuarioTpv();
                }
                obEstadosPedidos = new CEstadosPedidos();
                if (!obEstadosPedidos.cargarEstadoTpv())
                {
                    obEstadosPedidos.crearEstadoTpv();
                }

                if (!obEstadosPedidos.cargarEstadoPresupuesto())
                {
                    obEstadosPedidos.crearEstadoPresupuesto();
                }

                if (!obEstadosPedidos.cargarEstadoFacturacionExterna())
                {
                    obEstadosPedidos.crearEstadoFacturacionExterna();
                }

                // The budget table is created when missing and otherwise passed to alter(). The
                // budget product table is only ever created when missing.
                ps_budget_productDAO ps_budget_productDAO = new ps_budget_productDAO();
                ps_budgetDAO ps_budgetDAO = new ps_budgetDAO();
                if (!ps_budgetDAO.exist())
                {
                    ps_budgetDAO.create();
                }
                else
                {
                    ps_budgetDAO.alter();
                }
                if (!ps_budget_productDAO.exist())
                {
                    ps_budget_productDAO.create();
                }


                try
                {
                    obConfiguration = new CConfiguration();
                    // A value of -1 leaves the stored precision and pattern unchanged. A value
                    // that fails to convert throws and is ignored by the catch, with the same
                    // result.
                    int precisionDecimal = Convert.ToInt32(obConfiguration.getValue("PS_PRICE_DISPLAY_PRECISION"));
                    if (precisionDecimal != -1)
                    {
                        Properties.Settings.Default.intCantidadDecimalesPrestashop = precisionDecimal;
                        // Builds a format pattern with as many digits after the point as the
                        // precision: 0 gives "0", 1 gives "0.0", 2 gives "0.00", and 3 gives
                        // "0.000".
                        string pattern = "0";
                        for (int i = 0; i < precisionDecimal; i++)
                        {
                            if (i == 0)
                            {
                                pattern += ".0";
                            }
                            else
                            {
                                pattern += "0";
                            }

                        }
                        Properties.Settings.Default.strDecimalPattern = pattern;
                        Properties.Settings.Default.Save();
                    }
                }
                catch (Exception)
                {
                }


                CVendedores vendedores = new CVendedores();
                vendedores.tablas();


                // The licence string, as rebuilt by validarTodasLicencias, lists licence types
                // separated by dots. TPV without ERP or SUITE opens the terminal window, and ERP
                // or SUITE opens the main interface whether or not TPV is present. Any other value
                // opens nothing and leaves this form hidden.
                string licencia = Properties.Settings.Default.strLicencia;
                if(licencia.Contains("TPV") && (!licencia.Contains("ERP") && !licencia.Contains("SUITE"))){
                    frmTerminales.Instance().Show();
                }else if(licencia.Contains("ERP") || licencia.Contains("SUITE"))
                {
                    frmPrincipalInterfaz frmpi = new frmPrincipalInterfaz();
                    frmpi.Show();

                }

                this.Hide();
            }
        }


        /// <summary>
        /// Switches the settings to the local database. The current name is first kept in
        /// strBDOnline, except when it is already bdLocal, so a second call does not overwrite the
        /// saved online name with bdLocal.
        /// </summary>
        public void Conecta_MySQL_Local()
        {
            if (Properties.Settings.Default.strBD != "bdLocal")
            {
                Properties.Settings.Default.strBDOnline = Properties.Settings.Default.strBD;
            }
            Properties.Settings.Default.blIsEmbedded = true;
            Properties.Settings.Default.strBD = "bdLocal";
            string nombreBd = Properties.Settings.Default.strBDOnline;
            Properties.Settings.Default.Save();
        }

        private void actualiza_settings()
        {
            try
            {


                if (Properties.Settings.Default.blActualizaSettings)
                {

                    // Hemos actualizado la aplicación por lo que las propiedades deberían de actualizarse, comprobar si existe documento 
                    // user.config, en caso afirmativo, actualizar settings porque las propiedades están corruptas o no son las indicadas

                    Dictionary<string, List<string>> settingsDictionary = mergeXml(string.Join("\\", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)).Split('\\').Where((string r) => r != "Roaming").ToArray()) + "\\Local\\Apps\\2.0\\Data\\user.config");
                    if (settingsDictionary.Count > 0)
                    {
                        if (Properties.Settings.Default.Properties.Count > 0)
                        {
                            foreach (SettingsProperty property in Properties.Settings.Default.Properties)
                            {
                                if (settingsDictionary.Keys.Contains(property.Name))
                                {
                                    // Values are converted according to the setting's declared
                                    // type name, and settings of other types are left unchanged. A
                                    // conversion failure throws to the outer catch, which logs it
                                    // and skips both the remaining settings and the flag reset.
                                    switch (property.PropertyType.Name)
                                    {
                                        case "Int32": Properties.Settings.Default[property.Name] = Convert.ToInt32(settingsDictionary[property.Name][0].ToString()); break;
                                        case "Boolean": Properties.Settings.Default[property.Name] = Convert.ToBoolean(settingsDictionary[property.Name][0].ToString()); break;
                                        case "String": Properties.Settings.Default[property.Name] = settingsDictionary[property.Name][0].ToString(); break;
                                        case "Decimal": Properties.Settings.Default[property.Name] = Convert.ToDecimal(settingsDictionary[property.Name][0].ToString()); break;
                                        case "StringCollection":
                                            StringCollection stringCollection = new StringCollection();
                                            stringCollection.AddRange(settingsDictionary[property.Name].ToArray());
                                            Properties.Settings.Default[property.Name] = stringCollection;
                                            break;
                                        // A comma list is read as red, green and blue, so
                                        // "10,20,30" gives Color.FromArgb(10, 20, 30). A single
                                        // word is looked up as a known colour name.
                                        case "Color":

                                            string cadena = settingsDictionary[property.Name][0].ToString();
                                            string[] values = cadena.Split(',');
                                            Color color = new Color();
                                            if (values.Length > 1)
                                            {
                                                int[] list2 = (from item in values
                                                               select int.Parse(item)).ToArray();


                                                color = Color.FromArgb(list2[0], list2[1], list2[2]);
                                            }
                                            else
                                            {
                                                color = Color.FromName(cadena);
                                            }

                                            Properties.Settings.Default[property.Name] = color;

                                            break;
                                    }
                                }
                            }
                        }
                        // The flag is cleared only when the old file produced values, so a run
                        // that finds nothing tries again on the next start.
                        Properties.Settings.Default.blActualizaSettings = false;
                        Properties.Settings.Default.Save();

                       

                    }

                    // When the tickets file exists in the program folder at the drive root, its
                    // tickets are rewritten after the settings merge.
                    if (File.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "Valvavan\\tickets.lansato"))
                    {
                        CTicketsXml cticketXml = new CTicketsXml();
                        cticketXml.reescribeTickets();
                    }
                }

            }
            catch (Exception e)
            {
                CAppLogAndDebug.writeLine("Error: " + e.Message + "\n" + e.StackTrace, true, true);
            }


        }

        /// <summary>
        /// Styles the form, the logo and the version label from the XML template. Image.FromFile
        /// throws when the image file is missing; any failure shows its message, skips the
        /// remaining assignments and leaves the designer values in place.
        /// </summary>
        private void cargarPlantilla()
        {
            try
            {
                obXml.abrirDocumento("View/defaultLicenciaYConfiguracion.xml", "ventana");
                obXml.getElemento("frmLicenciaYConfiguracion");
                this.BackColor = obXml.getColor("BackColor");
                obXml.getElemento(this.pbxLogoPeldaza.Name);
                this.pbxLogoPeldaza.BackColor = obXml.getColor("BackColor");
                this.pbxLogoPeldaza.BackgroundImage = Image.FromFile(obXml.getPropiedad("BackgroundImage"));
                // The version label takes its style from the lblTextoTiendaEncontrada element of
                // the template.
                obXml.getElemento("lblTextoTiendaEncontrada");
                lblVersion.BackColor = obXml.getColor("BackColor");
                lblVersion.Font = new Font(obXml.getPropiedad("Font"), (float)obXml.getPropiedadNumerica("FontSize"), FontStyle.Bold);
                lblVersion.ForeColor = obXml.getColor("ForeColor");
            }
            catch (Exception Error)
            {

                System.Windows.Forms.MessageBox.Show(Error.Message);
            }

        }
        /// <summary>
        /// Fades the form in using 24 steps of 0.0416, which raise Opacity to 0.9984. Each step
        /// pauses 20 ms, about half a second in all on the UI thread. Refresh is needed because
        /// Sleep blocks painting between steps.
        /// </summary>
        private void frmInicio_Load(object sender, EventArgs e)
        {
            lblVersion.Text = Properties.Settings.Default.strVersion;

            int i = 0;
            float j = 0;
            for (i = 0; i < 24; i++)
            {
                j = j + 0.0416f;
                Opacity = j;
                this.Refresh();
                System.Threading.Thread.Sleep(20);
            }

        }

        /// <summary>
        /// Runs the startup sequence after the form first appears. Without an internet connection
        /// the program exits at once, before any file moves or licence checks.
        /// </summary>
        private void frmInicio_Shown(object sender, EventArgs e)
        {
            if (!Tools.CheckForInternetConnection())
            {

                MessageBox.Show(PerformTranslate("CAT_NO_CONEXION_INTERNET"), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                return;
            }

            CUpdates.updateValvaVanVersion();
            // All program folders sit at the root of the drive that holds the current directory;
            // for example, a current directory on C: puts them under C:\.
            String pathRoot = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory());
            string pathTickets = "tickets.peldaza";
            string pathTicketsNew = "tickets.lansato";
            string pathOld = pathRoot + @"Peldaza\";
            string pathLansatoSetup = pathRoot + @"ValvaVan_setup\";
            string pathLansato = pathRoot + @"ValvaVan\";
            string pathTemplates = pathRoot + @"ValvaVan\Templates";
            string pathTemplatesApli;

            // Templates come from the folder under ApplicationData when it exists, and otherwise
            // from the one under the current directory.
            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\VelvaVan\ValvaVan\"))
            {
                pathTemplatesApli = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\VelvaVan\ValvaVan\";
            }
            else
            {
                pathTemplatesApli = Directory.GetCurrentDirectory() + @"\ValvaVan\";
            }

            try
            {
             

                // An old-named folder is renamed to pathLansato. Directory.Move throws if
                // pathLansato already exists, and the catch below then logs it and skips every
                // remaining step in this block.
                if (Directory.Exists(pathOld))
                {

                    Directory.Move(pathOld, pathLansato);
                }

                if (Directory.Exists(pathLansatoSetup))
                {
                    Directory.Delete(pathLansatoSetup, true);
                }
                // These copies from the install directory run on every start. The apli templates
                // are copied only when that folder is absent, so existing ones are left in place.
                COperations.DirectoryCopy(Directory.GetCurrentDirectory() + @"\ValvaVan", pathLansato, true);
                COperations.DirectoryCopy(Directory.GetCurrentDirectory() + @"\ValvaVan\Templates", pathTemplates, true);



                if (!(Directory.Exists(pathTemplates + @"\apli")))
                {
                    COperations.DirectoryCopy(pathTemplatesApli + @"Templates\apli", pathTemplates + @"\apli", true);
                }
                COperations.DirectoryCopy(Directory.GetCurrentDirectory() + @"\ValvaVan\labels", pathLansato + "labels", true);
                COperations.DirectoryCopy(Directory.GetCurrentDirectory() + @"\ValvaVan\reports", pathLansato + "reports", true);
                COperations.DirectoryCopy(Directory.GetCurrentDirectory() + @"\ValvaVan\xml", pathLansato + "xml", true);

                // The old tickets file is renamed to the new file name when found.
                if (File.Exists(pathLansato + pathTickets))
                {
                    File.Move(pathLansato + pathTickets, pathLansato + pathTicketsNew);
                }

            }
            catch (Exception ex)
            {
                CAppLogAndDebug.writeLine("Error al cargar la aplicación " + ex.Message, true, true);
            }

            // An empty licence means a first run: the language form takes over and this form
            // hides.
            if (Properties.Settings.Default.strLicencia.Length == 0)
            {
                frmIdioma frmAcceso = new frmIdioma();
                frmAcceso.Show();
                this.Hide();
                return;
            }
            try
            {
                // validarTodasLicencias always runs first, even in demo mode, and rewrites
                // strLicencia as a side effect.
                if (validarTodasLicencias() || Properties.Settings.Default.blDemo)
                {
                    if (!Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan\\basedir"))
                    {
                        Properties.Settings.Default.blIsEmbedded = false;
                    }


                    // Resets the attempt count used by the catch below. Each failed start
                    // decrements intVecesAccedido, so 5 becomes 4, and the connections form is
                    // offered while the count stays above zero.
                    Properties.Settings.Default.intVecesAccedido = 5;
                    Properties.Settings.Default.Save();


                    bool isLicenceDemo = false;
                    if (Properties.Settings.Default.strLicencia != "")
                    {
                        // A demo licence is one with no dot that contains DEMO. A string written
                        // by validarTodasLicencias always ends with a dot and splits into at least
                        // two parts, so it is never treated as demo here.
                        string[] cadenaLicencias = Properties.Settings.Default.strLicencia.Split('.');
                        if (cadenaLicencias.Length == 1)
                        {
                            if (cadenaLicencias[0].Contains("DEMO"))
                            {
                                isLicenceDemo = true;
                            }
                        }
                    }



                    // More than one demonstration already used sends the user to the licence
                    // manager instead of opening the program.
                    if (isLicenceDemo && Properties.Settings.Default.intCantidadDemostraciones > 1)
                    {


                        MessageBox.Show(PerformTranslate("PRINCIPAL_DEMOSTRACIONES_AGOTADAS"));
                        frmGestorLicencias frmGestLic = new frmGestorLicencias(true, false, false);
                        frmGestLic.Show();
                        this.Hide();
                    }
                    else if (Properties.Settings.Default.blIsEmbedded)
                    {
                        // Embedded mode switches to the local database and adjusts auto-increment
                        // values before the access dialog opens; true is forwarded to that dialog.
                        Conecta_MySQL_Local();
                        sincronizarDAO _sincronizarDAO = new sincronizarDAO();
                        _sincronizarDAO.actualizaAutoIncrement();
                        abrePrograma(true);
                    }
                    else
                    {

                        frmConexiones frmConex = new frmConexiones();
                        frmConex.StartPosition = FormStartPosition.CenterScreen;
                        frmConex.Show();
                        this.Hide();
                    }
                }
                else
                {
                    MessageBox.Show(PerformTranslate("PRINCIPAL_LICENCIA_INTRODUCIDA_NO_VALIDA"));
                    frmGestorLicencias frmGestLic = new frmGestorLicencias(true, false, false);
                    frmGestLic.Show();
                    this.Hide();
                }


            }
            catch (Exception)
            {
                // Any exception in this block uses up one start attempt. When none remain, only a
                // message is shown and no other window opens.
                Properties.Settings.Default.intVecesAccedido = Properties.Settings.Default.intVecesAccedido - 1;
                Properties.Settings.Default.Save();
                if (Properties.Settings.Default.intVecesAccedido > 0)
                {

                    frmConexiones frmConex = new frmConexiones();
                    frmConex.StartPosition = FormStartPosition.CenterScreen;
                    frmConex.Show();
                    this.Hide();
                }
                else
                {
                    MessageBox.Show(PerformTranslate("PRINCIPAL_IMPOSIBLE_CONEXION_SERVIDOR_VALIDACION"));
                }

            }

        }

        private bool LicenciaLocal()
        {
            return true;
        }

        /// <summary>
        /// Both progress callbacks ignore their arguments and only call Application.DoEvents, so
        /// pending window messages are handled during long work.
        /// </summary>
        private void ProgressCallBackDecrypt(int min, int max, int value)
        {
            Application.DoEvents();
        }

        private void ProgressCallBackEncrypt(int min, int max, int value)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Checks one licence, with up to five attempts. Only an exception whose text contains 404
        /// is retried. On the fifth such failure it throws an exception with a fixed message, which
        /// validarTodasLicencias recognises by its text, so the two strings must stay identical.
        /// Any other exception counts as an invalid licence.
        /// </summary>
        private bool validarLicencia(string Licencia)
        {
            for (int i = 1; i <= 5; i++)
            {
                try
                {
                    return CCrypto.validateLicense(Licencia);
                }
                catch (Exception Error)
                {
                    if (Error.ToString().Contains("404"))
                    {

                        if (i == 5)
                        {

                            throw new Exception("5 intentos conectar con servidor");
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Validates every stored licence and keeps the accepted ones. It stores in strLicencia the
        /// second dash-separated part of each, each followed by a dot, and returns true if at least
        /// one was accepted.
        /// </summary>
        private bool validarTodasLicencias()
        {
            bool res = false;
            StringCollection licenciasAceptadas = new StringCollection();
            var list = Properties.Settings.Default.strLicenciasValidas.Cast<string>().ToList();

            try
            {
                // An exception from validarLicencia ends the whole loop, so later licences are not
                // checked and strLicencia is not rewritten.
                foreach (string item in list)
                {
                    if (validarLicencia(item))
                    {
                        licenciasAceptadas.Add(item);
                        res = true;
                    }
                }
                string licenciasReales = "";
                foreach (string item in licenciasAceptadas)
                {

                    string cadena = item;
                    // The type is the part after the first dash; for example, A-ERP-1 and B-TPV-2
                    // give "ERP.TPV.". An accepted licence without a dash throws
                    // IndexOutOfRangeException, which reaches the catch, and the method returns
                    // false.
                    string[] listaCadenasAceptadas = cadena.Split('-');
                    // A type already contained in the accumulated text is skipped, so a repeated
                    // ERP is added only once.
                    if (!licenciasReales.Contains(listaCadenasAceptadas[1]))
                    {
                        licenciasReales += listaCadenasAceptadas[1] + '.';
                    }

                }
                Properties.Settings.Default.strLicencia = licenciasReales;
                Properties.Settings.Default.Save();
                return res;
            }
            catch (Exception Error)
            {
                //ERROR DE CONEXION
                if (Error.ToString().Contains("5 intentos conectar con servidor"))
                {
                    // When the server could not be reached after five attempts, a message is shown
                    // and validation counts as passed, while strLicencia keeps its previous value.
                    MessageBox.Show(PerformTranslate("IMPOSIBLE_CONEXION_VALIDACION_5_INTENTOS"));
                    return true;
                }
            }
            return false;
        }
    }
}
