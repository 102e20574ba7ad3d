/*
 * Checks for and applies program updates along two paths. One installs a new version in place
 * through network deployment. The other downloads a published version file, shows a changelog and
 * opens an installer download. Both paths first ask a license server through isUpdatable and skip
 * the update when it fails or answers anything but true. updateValvaVanVersion runs its full check
 * and a one-time notice only on the first call of each calendar day, and keeps that day in
 * application settings.
 */
using ValvaVan.SharedServices.Core;
using ValvaVan.Properties;
using System;
using System.Data;
using System.Xml;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using ValvaVan.View;
using ValvaVan.SharedServices.Core.Classes;
using ValvaVan.Controller.Generics;
using System.Text;
using System.Deployment.Application;

namespace ValvaVan.AppResources.Operations
{
    public static class CUpdates
    {
        /// <summary>
        /// Posts the stored license key as a form field and returns true only when the last Update
        /// element of the XML reply reads exactly true (case-sensitive). Any other text, a reply
        /// with no such element, invalid XML, a timeout or any other exception gives false.
        /// </summary>
        private static bool isUpdatable()
        {
            try
            {
                // ServicePointManager is process-wide, so this protocol set applies to every later
                // web request in the process, not just this one.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Ssl3
        | System.Net.SecurityProtocolType.Tls
        | System.Net.SecurityProtocolType.Tls11
        | System.Net.SecurityProtocolType.Tls12;

                bool retorno = false;
                WebRequest oHttpWebRequest = WebRequest.Create("http://download.product.example/update.php");

                oHttpWebRequest.Method = "POST"; // For POST request 
                // The timeout is in milliseconds, so a server that stays silent for 8 seconds
                // makes the request throw and the method return false.
                oHttpWebRequest.Timeout = 8000;

                string strLicenseKey = "licensekey=" + Settings.Default.strLicencia;
                byte[] array = Encoding.UTF8.GetBytes(strLicenseKey);
                oHttpWebRequest.ContentType = "application/x-www-form-urlencoded";
                // ContentLength is the UTF-8 byte count, not the character count, so it matches
                // the body even for non-ASCII keys.
                oHttpWebRequest.ContentLength = array.Length;
                Stream stream = oHttpWebRequest.GetRequestStream();
                stream.Write(array, 0, array.Length);
                stream.Close();
                WebResponse oHttpWebResponse = oHttpWebRequest.GetResponse();
                stream = oHttpWebResponse.GetResponseStream();
                StreamReader streamReader = new StreamReader(stream);
                string result = streamReader.ReadToEnd();
                XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(result);
                // Each Update element overwrites result, so only the last one counts. With none,
                // result keeps the raw reply, which cannot be true because a bare true is not a
                // loadable XML document.
                foreach (XmlNode nodo in xmlDoc.GetElementsByTagName("Update"))
                {
                    result = nodo.InnerText;
                }
                if (result == "true")
                {
                    retorno = true;
                }
                // Close the stream object
                streamReader.Close();
                stream.Close();
                // Release the HttpWebResponse
                oHttpWebResponse.Close();
                return retorno;
            }
            catch (Exception)
            {
                // No tiene que mostrar nada.. ya que el control se puede hacer desde el principio
            }
            return false;
        }

        /// <summary>
        /// Does nothing unless the application was installed by network deployment. Before
        /// checking, it adds a persisted, unrestricted trust entry for the updated application's
        /// identity to the user's application trust store.
        /// </summary>
        public static void actualizar()
        {
            UpdateCheckInfo info = null;
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment AD = ApplicationDeployment.CurrentDeployment;

                try
                {
                    ApplicationIdentity appId = new ApplicationIdentity(AD.UpdatedApplicationFullName);
                    PermissionSet trusted = new PermissionSet(PermissionState.Unrestricted);
                    ApplicationTrust trust = new ApplicationTrust(appId)
                    {
                        DefaultGrantSet = new PolicyStatement(trusted),
                        IsApplicationTrustedToRun = true,
                        Persist = true
                    };
                    ApplicationSecurityManager.UserApplicationTrusts.Add(trust);

                    // Passing false asks the deployment API not to persist the result of this
                    // check.
                    info = AD.CheckForDetailedUpdate(false);
                }
                catch (DeploymentDownloadException dde)
                {
                    MessageBox.Show(new ValvaVan.View.FormBase().PerformTranslate("UPD_ERROR_DESCARGAR_UPDATE", TranslationType.ValvaVan) + " Error: " + dde.Message);
                    return;
                }
                catch (InvalidDeploymentException ide)
                {
                    MessageBox.Show(new ValvaVan.View.FormBase().PerformTranslate("UPD_ERROR_DESPLIEGUE", TranslationType.ValvaVan) + " Error: " + ide.Message);
                    return;
                }
                catch (InvalidOperationException ioe)
                {
                    MessageBox.Show("This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message);
                    return;
                }
                catch (Exception e)
                {
                    // Every catch returns, because info stays null whenever the check fails and is
                    // read just below. This last catch also writes the type and stack trace to the
                    // application log.
                    MessageBox.Show(e.Message + "\n" + e.GetType() + "\n" + e.StackTrace);
                    CAppLogAndDebug.writeLine(e.Message + "\n" + e.GetType() + "\n" + e.StackTrace, true, true);
                    return;

                }

                // An optional update runs only when the license server approves and the user
                // answers Yes. A required update runs only when the server approves, and is
                // skipped entirely otherwise.
                if (info.UpdateAvailable)
                {
                    DialogResult dr;
                    bool updateToDo = true;
                    if (!info.IsUpdateRequired)
                    {
                        if (isUpdatable())
                        {
                            dr = MessageBox.Show(new ValvaVan.View.FormBase().PerformTranslate("UPD_ACTUALIZACION_ENCONTRADA", TranslationType.ValvaVan), "ValvaVan", MessageBoxButtons.YesNo);
                            if (DialogResult.Yes != dr)
                            {
                                updateToDo = false;
                            }
                        }
                        else
                        {
                            updateToDo = false;
                        }
                    }
                    else
                    {
                        if (isUpdatable())
                        {
                            // This box only informs; its answer is never checked, so an approved
                            // required update always proceeds.
                            dr = MessageBox.Show(new ValvaVan.View.FormBase().PerformTranslate("UPD_ACTUALIZACION_OBLIGATORIA_ENCONTRADA", TranslationType.ValvaVan), "ValvaVan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            updateToDo = false;
                        }
                    }
                    if (updateToDo)
                    {
                        try
                        {
                            // Restart relaunches the application so the installed version takes
                            // effect. Only download failures are caught here; they are reported
                            // without restarting, and other exceptions reach the caller.
                            AD.Update();
                            MessageBox.Show(new ValvaVan.View.FormBase().PerformTranslate("UPD_ACTUALIZACION_CORRECTA", TranslationType.ValvaVan));
                            Application.Restart();
                        }
                        catch (DeploymentDownloadException dde)
                        {
                            MessageBox.Show(new ValvaVan.View.FormBase().PerformTranslate("UPD_ACTUALIZACION_ERRONEA", TranslationType.ValvaVan) + " Error: " + dde);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the license server approves and the published server version ranks
        /// above the stored strVersion setting. Download and file errors are not caught. As a side
        /// effect, it rewrites infoVersion.txt in a ValvaVan folder at the root of the current
        /// drive.
        /// </summary>
        public static bool checkVersionUpdate()
        {
            if (isUpdatable())
            {
                // GetDirectoryRoot returns the drive root of the working directory, so a working
                // directory of C:\Apps\X gives the file path C:\ValvaVan\infoVersion.txt.
                string strRaiz = System.IO.Directory.GetDirectoryRoot(Directory.GetCurrentDirectory());
                cIniArray cIni = new cIniArray();
                WebClient cltcontents = new WebClient { Encoding = Encoding.ASCII };
                string contentsValvavanVersion = cltcontents.DownloadString("http://download.product.example/updates/ValvavanVersion.txt");
                string strValvavanVersionFile = strRaiz + "ValvaVan\\infoVersion.txt";
                // An existing version file is deleted before being rewritten. When there is none,
                // the ValvaVan folder under the working directory is first copied to the root,
                // passing true to DirectoryCopy.
                if (File.Exists(strValvavanVersionFile))
                {
                    File.Delete(strValvavanVersionFile);
                }
                else
                {
                    COperations.DirectoryCopy(Directory.GetCurrentDirectory() + "\\ValvaVan", strRaiz + "\\ValvaVan\\", true);
                }
                StreamWriter SW = new StreamWriter(strValvavanVersionFile);
                SW.Write(contentsValvavanVersion);
                SW.Close();
                string strVersionServer = cIni.IniGet(strValvavanVersionFile, "ServerVersion", "version", "0.0.0.0");
                Int32 intServerVersion = Convert.ToInt32(strVersionServer.Replace(".", ""));
                Int32 intCurrentVersion = Convert.ToInt32(Settings.Default.strVersion.Replace(".", ""));

                // Only a positive result from Tools.compareVersion, comparing the server version
                // with the local one, counts as newer.
                return Tools.compareVersion(strVersionServer, Settings.Default.strVersion) > 0 ? true : false;
            }
            return false;
        }
        /// <summary>
        /// Comprueba superficialmente si hay nueva actualización
        /// </summary>
        public static void updateValvaVanVersion()
        {
            // This runs on every call, ahead of the daily gate, so every call contacts both
            // servers; its result is used only inside the gate.
            bool blIsUpdatable = checkVersionUpdate();
            DateTime lastTime = Settings.Default.lastUpdateCheck;

            string strRaiz = System.IO.Directory.GetDirectoryRoot(Directory.GetCurrentDirectory());
            // Compares calendar day, not elapsed time. A last check at 23:50 followed by a call at
            // 00:05 the next day passes; calls at 08:00 and 22:00 on the same day do not.
            if (lastTime.Year != DateTime.Now.Year ||
                lastTime.Month != DateTime.Now.Month ||
                lastTime.Day != DateTime.Now.Day)
            {
                // The date is set only in memory. Within this method, Save runs only when the
                // notice below is accepted, and that is what persists it.
                Settings.Default.lastUpdateCheck = DateTime.Now;
                cIniArray cIni = new cIniArray();
                WebClient cltcontents = new WebClient { Encoding = Encoding.ASCII };
                string contentsValvavanVersion = cltcontents.DownloadString("http://download.product.example/updates/ValvavanVersion.txt");
                string strValvavanVersionFile = strRaiz + "ValvaVan\\infoVersion.txt";
                if (File.Exists(strValvavanVersionFile))
                {
                    File.Delete(strValvavanVersionFile);
                }
                else
                {
                    COperations.DirectoryCopy(Directory.GetCurrentDirectory() + "\\ValvaVan", strRaiz + "\\ValvaVan\\", true);
                }
                StreamWriter SW = new StreamWriter(strValvavanVersionFile);
                SW.Write(contentsValvavanVersion);
                SW.Close();
                string strVersionServer = cIni.IniGet(strValvavanVersionFile, "ServerVersion", "version", "0.0.0.0");
                string strURLdownloadNewVersion = getUri();
                string strVersionUri = cIni.IniGet(strValvavanVersionFile, "ServerVersion", "infoUri", "http://www.product.example/control-cambios-actualizaciones/");
                string strTestUpdate = cIni.IniGet(strValvavanVersionFile, "ServerVersion", "testUpdate", "probando");
                if (blIsUpdatable)
                {
                    string strLanguaje = Settings.Default.strLanguaje;
                    string strTextoForm = "";
                    // The English changelog is opened first as a fallback. If opening the one in
                    // the user's strLanguaje throws, objSR keeps the English reader. A failure
                    // opening the English one is not caught.
                    System.IO.StreamReader objSR = new System.IO.StreamReader(new System.Net.WebClient().OpenRead("http://download.product.example/updates/infoChangelog_EN.txt/"), Encoding.UTF8, true);
                    try
                    {
                        objSR = new System.IO.StreamReader(new System.Net.WebClient().OpenRead("http://download.product.example/updates/infoChangelog_" + strLanguaje + ".txt/"), Encoding.UTF8, true);
                    }
                    catch (Exception)
                    { }
                    strTextoForm = objSR.ReadToEnd();
                    Cursor.Current = Cursors.WaitCursor;
                    // On Yes, the address from getUri goes to Process.Start, which opens it with
                    // the system's default handler, and the application is then asked to exit.
                    if (Tools.abrirModal(new frmInicioActualizacion(strTextoForm, strVersionServer)) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(strURLdownloadNewVersion);
                        Application.Exit();
                    }
                }
                /* NUEVO AVISO */
                if (Settings.Default.blNuevoAviso)
                {
                    // Because this notice sits inside the daily gate, it appears on the first call
                    // of a day until accepted. No exits and leaves blNuevoAviso set, so the notice
                    // returns next time. Yes clears the flag and saves settings, which also stores
                    // lastUpdateCheck.
                    if (MessageBox.Show("Le informamos que Valvavan es una aplicación que para la conexión con su tienda online Prestashop usa la conexión directa a la base de datos (habitualmente puerto 3306 de su servidor). " +
                        " \n El rendimiento de ValvaVan va estrechamente ligado al servidor al cual se conecta, dicho servidor debe cumplir unos mínimos requisitos en cuanto a estabilidad y velocidad" +
                        ". De la misma manera, dicho rendimiento va estrechamente ligado a la velocidad de conexión a Internet de su ordenador, por tanto, nuestro centro de soporte no ofrecerá NINGÚN tipo " +
                        "de soporte ante la lentitud de su conexión, bloqueos temporales de su servidor o cortes de conexión del programa, ya que estos problemas están relacionados con los puntos anteriores" +
                        ". Nuestros consejos si el programa le va muy lento son:" + "\n" +
                        "a)  mejorar el rendimiento de su servidor (deberá contactar con su proveedor de hosting)" + "\n" +
                        "b)  mejorar su conexión a internet (deberá contactar con su proveedor de Internet)" + "\n" +
                        "Todos los tickets de soporte que sean enviados al centro de soporte de ValvaVan con motivo de cualquiera de estos problemas" +
                        " lamentablemente no serán atendidos." + "\n" +
                        "ValvaVan al ser una aplicación capaz de conectar con cualquier base de datos de versiones PrestaShop 1.5.x , 1.6.x ,1.7.x y 1.8.x" +
                        " puede en ocasiones sufrir algunos inconvenientes no deseados (sus bases de datos pueden haber sido modificadas por cualquier persona con acceso a ellas, así cómo por la instalación de" +
                        " módulos en su tienda Prestashop) los cuales deben ser ajustados en ocasiones, ajustes que están cubiertos por nuestro centro de soporte." + "\n" +
                        "Valvavan no es compatible con módulos de terceras empresas a menos que así se indique en las características del programa en " +
                        "www.product.example. Valvavan no es 100% compatible con todas las características incluidas PrestaShop, si bien es compatible con las más importante, así para saber" +
                        " cuales son compatibles deberá consultar el listado de funcionalidades en la web del programa (www.product.example)." +
                        " Valvavan NO ES COMPATIBLE con el stock compartido en multitiendas ya que ese comportamiento es exclusivo del entorno online" + "\n" +
                        "Funcionalidades: ValvaVan se ofrece con las funcionalidades que puede ver en la web del programa (www.product.example), todo" +
                        " lo que no esté indicado en dicha web no forma parte del programa. Se ofrece tal como es, aunque siempre escuchamos todas las ideas y necesidades de los clientes sobre funcionalidades/características que se podrían incluir en nuestras aplicaciones," +
                        " pero no es vinculante ni estaremos obligados a incluirlas en ningún momento, aunque sea una necesidad imperiosa para usted. Dichas necesidades serán estudiadas y si se deciden incluir, se añadirán a una lista" +
                        " de trabajo para ser publicadas en las siguientes revisiones futuras del programa. También puede optar por solicitar su inclusión previo presupuesto por su desarrollo a medida." + "\n" +
                        "Entendemos que al usar esta aplicación usted acepta lo arriba expuesto. ¿Desea continuar?",
                             "ATENCIÓN LEER ESTO ANTES DE CONTINUAR -- MUY IMPORTANTE --",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        Application.Exit();
                        return;
                    }
                    else
                    {
                        Settings.Default.blNuevoAviso = false;
                        Settings.Default.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Fixed installer download address that updateValvaVanVersion opens when the user agrees
        /// to update.
        /// </summary>
        public static string getUri()
        {
            return "http://download.product.example/updates/valvavan.exe";
        }
    }
}
