/*
 * Keeps named connection profiles in an XML file under a ValvaVan folder at the drive root. Each
 * profile is an element under a Conexiones root, and its child elements hold FTP and database
 * settings. Each profile operation first calls createFileDrecypt to produce the plain .peldaza
 * file from the .innova file, then loads or edits that plain XML, and ends with deleteFileDrecypt
 * to remove it. The operations that write call updateFileEncryp before that removal, so the
 * .innova file is rebuilt from the new text. nuevaConexion and editarConexion copy
 * Settings.Default into a profile, cargarConexion copies a profile back into Settings.Default and
 * settingsService, and cargarConexiones lists the profiles.
 */
using System;
using CryptSharp;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using ValvaVan.View;
using ValvaVan.Properties;
using ValvaVan.SharedServices.Desktop.Services;
using ValvaVan.SharedServices.Core.Services;
using ValvaVan.Controller.Generics;
using System.Windows.Forms;



namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// Instances share only the static paths; each instance's fields hold results of its own most
    /// recent calls.
    /// </summary>
    class CConexionesXml
    {
        /// <summary>
        /// Full path of the plain XML file that every load and write uses, set once in the
        /// constructor.
        /// </summary>
        private string strNombreArchivo;
        /// <summary>
        /// Root children as read by cargarConexiones; each is treated as a profile element.
        /// </summary>
        private XmlNodeList xnlElementos;
        /// <summary>
        /// Profile element found by the latest cargarConexion or editarConexion call, or null when
        /// the name was not found.
        /// </summary>
        private XmlNode xnlElementoActual;
        private XmlNodeList xnlPropiedad;
        /// <summary>
        /// Second settings store that cargarConexion fills in parallel with Settings.Default and
        /// saves on its own.
        /// </summary>
        private ISettingsService settingsService = new SettingsService();

        /// <summary>
        /// Paths hang off the root of the current directory's drive. For example, a current
        /// directory of C:\Apps\Shop gives C:\ValvaVan\conexiones.peldaza for the plain copy and
        /// C:\ValvaVan\conexiones.innova for the encrypted file.
        /// </summary>
        private static string rootDir = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory());
        private static string strFileDecrypted = "conexiones.peldaza";
        private static string strFileEncrypted = "conexiones.innova";
        /// <summary>
        /// Same folder as the one in strNombreArchivo, so the decrypted output is the exact file
        /// the XML code loads and writes.
        /// </summary>
        private static string strDirectoryNew = rootDir + @"ValvaVan\";
        /// <summary>
        /// Makes sure the ValvaVan folder exists, so later writers and the decrypt step can create
        /// files in it.
        /// </summary>
        public CConexionesXml()
        {            
            // Either branch leaves strNombreArchivo as <drive root>ValvaVan\conexiones.peldaza.
            // CreateDirectory runs only when the folder is missing.
            if (Directory.Exists(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan"))
            {
                strNombreArchivo = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan" + @"\" + "conexiones.peldaza";
            }
            else {
                Directory.CreateDirectory(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan");
                strNombreArchivo = Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()) + "ValvaVan" + @"\" + "conexiones.peldaza";
            }           

        }


        /// <summary>
        /// Any exception from the existence check counts as "not there", so callers then create a
        /// fresh file.
        /// </summary>
        private bool ArchivoExiste(string Ruta)
        {
            try
            {
                if (File.Exists(Ruta)) return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Overwrites strNombreArchivo with an XML declaration, a comment and an empty Conexiones
        /// root, returning false if any write throws. nuevaConexion and BorrarConexion call it when
        /// no plain file exists, which is the case when there was no encrypted file to decrypt.
        /// </summary>
        private bool crearXmlConexiones()
        {
            bool blResultado = false;
            try
            {
                //Creo la instancia
                XmlTextWriter writer = new XmlTextWriter(strNombreArchivo, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 2;

                // Passing false writes standalone="no" in the XML declaration.
                writer.WriteStartDocument(false);
                writer.WriteComment("Conexiones"); //Comentario

                writer.WriteStartElement("Conexiones");
                

                // Closing the root straight after opening it leaves it empty, ready for
                // nuevaConexion to append profiles.
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Close flushes and releases the file so the Load that follows in the caller can
                // open it.
                writer.Close();
                blResultado = true;
            }
            catch (Exception Ex)
            {
                blResultado = false;
            }
            return blResultado;
        }


        /// <summary>
        /// Appends a profile named strNombreConexion, filled from Settings.Default, then rewrites
        /// and re-encrypts the file. The name becomes an element name, so an invalid XML name makes
        /// CreateElement throw and false is returned. Existing names are not checked, so a repeated
        /// name adds a second element, and later lookups by name find the first one in document
        /// order.
        /// </summary>
        public bool nuevaConexion(string strNombreConexion)
        {
            XmlDocument myXml;
            XmlNode rootNode;
            bool blResultado = false;
            try
            {
                // Produces the plain file from the encrypted one, if the encrypted one exists,
                // before it is checked and loaded below.
                createFileDrecypt();
                myXml = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the file.
                myXml.XmlResolver = null;
                if (!ArchivoExiste(strNombreArchivo))
                    crearXmlConexiones();

                //Creo la instancia
                myXml.Load(strNombreArchivo);

                rootNode = myXml.DocumentElement;

                XmlElement newElement = myXml.CreateElement(strNombreConexion);

                // Parsing this string creates twenty empty child elements. Their names, including
                // the capital U in UsuarioFtp, are the keys that cargarConexion and editarConexion
                // look up, and lookups are case-sensitive.
                newElement.InnerXml = "<servidorFtp></servidorFtp>" +
                    "<UsuarioFtp></UsuarioFtp>" +
                    "<contrasenaFtp></contrasenaFtp>" +
                    "<puertoFtp></puertoFtp>" +
                    "<utilizarModoPasivo></utilizarModoPasivo>" +
                    "<utilizarSFTP></utilizarSFTP>" +
                    "<utilizarTLS></utilizarTLS>" +
                     "<certificadoAutofirmado></certificadoAutofirmado>" +
                    "<rutaFtp></rutaFtp>" +
                    "<servidorMysql></servidorMysql>" +
                    "<baseDeDatos></baseDeDatos>" +
                    "<usuarioBd></usuarioBd>" +
                    "<contrasenaBd></contrasenaBd>" +
                    "<cookieKey></cookieKey>" +
                    "<puertoBd></puertoBd>" +
                    "<urlWeb></urlWeb>" +
                    "<prefijoTablas></prefijoTablas>" +   
                    "<version></version>" +
                    "<httpTunnel></httpTunnel>" +
                    "<isEmbedded></isEmbedded>";

                // Adds a line break after the last field inside the profile element when it is
                // written out.
                newElement.AppendChild(myXml.CreateWhitespace("\r\n"));

                // The port and the flags are stored through ToString, so a flag is written as True
                // or False, which cargarConexion later reads back with Convert.
                newElement["servidorFtp"].InnerText = Settings.Default.strFtpUrl;
                newElement["UsuarioFtp"].InnerText = Settings.Default.strFtpUsr;
                newElement["contrasenaFtp"].InnerText = Settings.Default.strFtpPass;
                newElement["puertoFtp"].InnerText = Settings.Default.intFtpPort.ToString();
                newElement["utilizarModoPasivo"].InnerText = Settings.Default.blFtpPassive.ToString();
                newElement["utilizarSFTP"].InnerText = Settings.Default.blFtpSFTP.ToString();
                newElement["utilizarTLS"].InnerText = Settings.Default.blFtpExplicit.ToString();
                newElement["certificadoAutofirmado"].InnerText = Settings.Default.blSelfSigned.ToString();
                newElement["rutaFtp"].InnerText = Settings.Default.strFtpRoute;
                newElement["servidorMysql"].InnerText = Settings.Default.strServer;
                newElement["baseDeDatos"].InnerText = Settings.Default.strBD;
                newElement["usuarioBd"].InnerText = Settings.Default.strUser;
                newElement["contrasenaBd"].InnerText = Settings.Default.strPassword;
                newElement["cookieKey"].InnerText = Settings.Default.strCookieId;
                newElement["puertoBd"].InnerText = Settings.Default.strBDPort;
                newElement["urlWeb"].InnerText = Settings.Default.strUrlShop;
                newElement["prefijoTablas"].InnerText = Settings.Default.strBDPrefix;  
                newElement["httpTunnel"].InnerText = Settings.Default.blTunelHttp.ToString();
                newElement["isEmbedded"].InnerText = Settings.Default.blIsEmbedded.ToString();
                newElement["version"].InnerText = Settings.Default.strVersionPrestashop;
                // Inserting after the root's last child keeps profiles in the order they were
                // added.
                rootNode.InsertAfter(newElement, rootNode.LastChild);
                // The writer truncates the file on the same path; the whole document is already in
                // memory from Load.
                XmlTextWriter writer = new XmlTextWriter(strNombreArchivo, System.Text.Encoding.UTF8);

                myXml.WriteTo(writer);
                writer.Close();                
                blResultado = true;
            }
            catch (Exception Ex)
            {
                blResultado = false;
            }
            // Runs whether the try succeeded or not: any plain file on disk is re-encrypted and
            // then removed.
            updateFileEncryp();
            deleteFileDrecypt();

            return blResultado;
        }

        /// <summary>
        /// Progress handler for both crypto calls. It ignores the numbers and pumps the Windows
        /// Forms message queue each time it is called, so the UI can repaint.
        /// </summary>
        void ProgressCallBackDecrypt(int min, int max, int value)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Rebuilds the encrypted file from the plain file and does nothing when there is no plain
        /// file. Callers must run it before deleteFileDrecypt, which removes its input. The old
        /// encrypted file is deleted first so the new one goes to a free path.
        /// </summary>
        public void updateFileEncryp()
        {

            if (File.Exists(strDirectoryNew + strFileDecrypted))
            {
                if (File.Exists(strDirectoryNew + strFileEncrypted))
                    File.Delete(strDirectoryNew + strFileEncrypted);
                CryptoProgressCallBack progress = new CryptoProgressCallBack(ProgressCallBackDecrypt);

                CryptoHelp.EncryptFile(strDirectoryNew + strFileDecrypted, strDirectoryNew + strFileEncrypted, "YOUR_CONNECTIONS_FILE_KEY", progress);
            }
        }

        /// <summary>
        /// Writes the plain file from the encrypted one when the encrypted one exists. When it does
        /// not, any plain file already present is left as is and is what the callers load.
        /// </summary>
        private void createFileDrecypt()
        {
            if (File.Exists(strDirectoryNew + strFileEncrypted))
            {
                CryptoProgressCallBack progress = new CryptoProgressCallBack(ProgressCallBackDecrypt);

                CryptoHelp.DecryptFile(strDirectoryNew + strFileEncrypted, strDirectoryNew + strFileDecrypted, "YOUR_CONNECTIONS_FILE_KEY", progress);

            }
        }
        /// <summary>
        /// Does nothing when the plain file is absent, so calling it twice, as cargarConexion does
        /// after a failure, is harmless.
        /// </summary>
        private void deleteFileDrecypt()
        {
            if (File.Exists(strDirectoryNew + strFileDecrypted))
            {
                File.Delete(strDirectoryNew + strFileDecrypted);
            }
        }
        /// <summary>
        /// Returns one "name|version" entry per root child. For example, a profile Tienda1 with
        /// version 1.6 gives Tienda1|1.6. A missing file, or a child without a version element,
        /// ends the loop and returns the entries collected so far, possibly none.
        /// </summary>
        public List<string> cargarConexiones()
        {
            XmlNode rootNode;
            List<string> lstListaTickets = new List<string>();
            try
            {
                createFileDrecypt();
                XmlDocument myXml = new XmlDocument();
                myXml.XmlResolver = null;
                myXml.Load(strNombreArchivo);
                rootNode = myXml.DocumentElement;
                xnlElementos = rootNode.ChildNodes;
                foreach (XmlNode node in xnlElementos)
                {
                    lstListaTickets.Add(node.Name + "|" + node["version"].InnerText);
                }

            }
            catch (Exception EX)
            {
            }
            deleteFileDrecypt();
            return lstListaTickets;
        }
        /// <summary>
        /// Makes the named profile active by reading its fields into Settings.Default and saving,
        /// then reading them again into settingsService and saving that. Returns false when the
        /// name is not found, a required field is missing, or a port or flag does not parse. Values
        /// assigned before such a failure stay assigned.
        /// </summary>
        public bool cargarConexion(string strNombreConexion)
        {
            bool blResultado = false;
            try
            {
                createFileDrecypt();
                XmlDocument myXml = new XmlDocument();
                myXml.XmlResolver = null;
                myXml.Load(strNombreArchivo);
                XmlElement rootElement = myXml.DocumentElement;
                XmlNode rootNode = myXml.DocumentElement;

                XmlElement root = myXml.DocumentElement;
                // Searches the whole document for the first element with this tag. An unknown name
                // yields null from the indexer, and the next field access throws into the catch.
                xnlElementoActual = root.GetElementsByTagName(strNombreConexion)[0];

                string strConexionBloqueada = "";
                Settings.Default.strFtpUrl = xnlElementoActual["servidorFtp"].InnerText;
                Settings.Default.strFtpUsr = xnlElementoActual["UsuarioFtp"].InnerText;
                Settings.Default.strFtpPass = xnlElementoActual["contrasenaFtp"].InnerText;
                // Convert.ToInt32 throws on an empty or non-numeric port. Convert.ToBoolean
                // accepts true or false in any letter case, such as the True and False that
                // nuevaConexion writes, and throws on anything else, including an empty string.
                Settings.Default.intFtpPort = Convert.ToInt32(xnlElementoActual["puertoFtp"].InnerText);
                Settings.Default.blFtpPassive = Convert.ToBoolean(xnlElementoActual["utilizarModoPasivo"].InnerText);
                Settings.Default.blFtpSFTP = Convert.ToBoolean(xnlElementoActual["utilizarSFTP"].InnerText);
                Settings.Default.blFtpExplicit = Convert.ToBoolean(xnlElementoActual["utilizarTLS"].InnerText);
                Settings.Default.blSelfSigned = Convert.ToBoolean(xnlElementoActual["certificadoAutofirmado"].InnerText);
                Settings.Default.strFtpRoute = xnlElementoActual["rutaFtp"].InnerText;
                Settings.Default.strServer = xnlElementoActual["servidorMysql"].InnerText;
                Settings.Default.strBD = xnlElementoActual["baseDeDatos"].InnerText;
                Settings.Default.strUser = xnlElementoActual["usuarioBd"].InnerText;
                Settings.Default.strPassword = xnlElementoActual["contrasenaBd"].InnerText;
                Settings.Default.strCookieId = xnlElementoActual["cookieKey"].InnerText;
                Settings.Default.strBDPort = xnlElementoActual["puertoBd"].InnerText;
                Settings.Default.strUrlShop = xnlElementoActual["urlWeb"].InnerText;
                Settings.Default.strBDPrefix = xnlElementoActual["prefijoTablas"].InnerText;
                // These two flags get their own try, so a profile whose httpTunnel or isEmbedded
                // element is missing or empty still loads, with both flags then set to false.
                try
                {
                    Settings.Default.blTunelHttp = Convert.ToBoolean(xnlElementoActual["httpTunnel"].InnerText);
                    Settings.Default.blIsEmbedded = Convert.ToBoolean(xnlElementoActual["isEmbedded"].InnerText);
                }
                catch (Exception ec)
                {
                    Settings.Default.blTunelHttp = false;
                    Settings.Default.blIsEmbedded = false;

                }
                if (!String.IsNullOrEmpty(strConexionBloqueada))
                {
                    if (strConexionBloqueada.ToLower() == "true")
                    {
                        Settings.Default.blConexionBloqueada = true;
                    }
                    else
                    {
                        Settings.Default.blConexionBloqueada = false;
                    }
                }
                else
                {
                    Settings.Default.blConexionBloqueada = false;
                }
                Settings.Default.strVersionPrestashop = xnlElementoActual["version"].InnerText;
                try
                {
                    // Reads the PS_LEGACY_IMAGES row from the prefixed configuration table; for
                    // example, prefix ps_ queries ps_configuration. Any failure leaves intLegacy
                    // at its previous value and the load continues.
                    Settings.Default.intLegacy = Tools.ejecutaConsultaGenericoCampo<int>("select value from " + Settings.Default.strBDPrefix + "configuration where name = 'PS_LEGACY_IMAGES'");
                }
                catch (Exception eix)
                {

                }
                // This save persists everything read so far before settingsService is filled.
                Settings.Default.Save();

                // These values are parsed again from the XML rather than copied from
                // Settings.Default. A parse failure here returns false even though
                // Settings.Default has already been saved.
                settingsService.strFtpUrl = xnlElementoActual["servidorFtp"].InnerText;
                settingsService.strFtpUsr = xnlElementoActual["UsuarioFtp"].InnerText;
                settingsService.strFtpPass = xnlElementoActual["contrasenaFtp"].InnerText;
                settingsService.intFtpPort = Convert.ToInt32(xnlElementoActual["puertoFtp"].InnerText);
                settingsService.blFtpPassive = Convert.ToBoolean(xnlElementoActual["utilizarModoPasivo"].InnerText);
                settingsService.blFtpSFTP = Convert.ToBoolean(xnlElementoActual["utilizarSFTP"].InnerText);
                settingsService.blFtpExplicit = Convert.ToBoolean(xnlElementoActual["utilizarTLS"].InnerText);
                settingsService.blSelfSigned = Convert.ToBoolean(xnlElementoActual["certificadoAutofirmado"].InnerText);
                settingsService.strFtpRoute = xnlElementoActual["rutaFtp"].InnerText;
                settingsService.strServer = xnlElementoActual["servidorMysql"].InnerText;
                settingsService.strBD = xnlElementoActual["baseDeDatos"].InnerText;
                settingsService.strUser = xnlElementoActual["usuarioBd"].InnerText;
                settingsService.strPassword = xnlElementoActual["contrasenaBd"].InnerText;
                settingsService.strCookieId = xnlElementoActual["cookieKey"].InnerText;
                settingsService.strBDPort = xnlElementoActual["puertoBd"].InnerText;
                settingsService.strUrlShop = xnlElementoActual["urlWeb"].InnerText;
                settingsService.strBDPrefix = xnlElementoActual["prefijoTablas"].InnerText;
                try
                {
                    settingsService.blTunelHttp = Convert.ToBoolean(xnlElementoActual["httpTunnel"].InnerText);
                    settingsService.blIsEmbedded = Convert.ToBoolean(xnlElementoActual["isEmbedded"].InnerText);
                }
                catch (Exception ec)
                {
                    settingsService.blTunelHttp = false;
                    settingsService.blIsEmbedded = false;

                }
                if (!String.IsNullOrEmpty(strConexionBloqueada))
                {
                    if (strConexionBloqueada.ToLower() == "true")
                    {
                        settingsService.blConexionBloqueada = true;
                    }
                    else
                    {
                        settingsService.blConexionBloqueada = false;
                    }
                }
                else
                {
                    settingsService.blConexionBloqueada = false;
                }
                settingsService.strVersionPrestashop = xnlElementoActual["version"].InnerText;
                
                settingsService.Save();

                CProbarConexion objProbarConexion = new CProbarConexion();

                if (!Settings.Default.strUrlShop.Contains("http"))
                    Settings.Default.strUrlShop = "http://" + objProbarConexion.urlTienda();

                settingsService.strUrlShop = Settings.Default.strUrlShop;

                Settings.Default.Save();
                blResultado = true;
            }
            catch (Exception ex)
            {
                deleteFileDrecypt();
                blResultado = false;
            }
            // Runs after both success and failure; after a failure the earlier delete in the catch
            // has already removed the file, and this call finds nothing.
            deleteFileDrecypt();
            return blResultado;
        }
        /// <summary>
        /// Overwrites the named profile's fields with the current Settings.Default values, then
        /// rewrites and re-encrypts the file. It never creates the file, so a missing file or an
        /// unknown name returns false, and the encrypted file is left unchanged.
        /// </summary>
        public bool editarConexion(string strNombreConexion)
        {
            bool blResultado = false;
            try
            {
                createFileDrecypt();
                XmlDocument myXml = new XmlDocument();
                myXml.XmlResolver = null;
                myXml.Load(strNombreArchivo);
                XmlElement rootElement = myXml.DocumentElement;
                XmlNode rootNode = myXml.DocumentElement;

                XmlElement root = myXml.DocumentElement;
                xnlElementoActual = root.GetElementsByTagName(strNombreConexion)[0];

                xnlElementoActual["servidorFtp"].InnerText = Settings.Default.strFtpUrl;
                xnlElementoActual["UsuarioFtp"].InnerText = Settings.Default.strFtpUsr;
                xnlElementoActual["contrasenaFtp"].InnerText = Settings.Default.strFtpPass;
                xnlElementoActual["rutaFtp"].InnerText = Settings.Default.strFtpRoute;
                xnlElementoActual["puertoFtp"].InnerText = Settings.Default.intFtpPort.ToString();
                xnlElementoActual["utilizarModoPasivo"].InnerText = Settings.Default.blFtpPassive.ToString();
                xnlElementoActual["utilizarSFTP"].InnerText = Settings.Default.blFtpSFTP.ToString();
                xnlElementoActual["utilizarTLS"].InnerText = Settings.Default.blFtpExplicit.ToString();
                xnlElementoActual["certificadoAutofirmado"].InnerText = Settings.Default.blSelfSigned.ToString();
                xnlElementoActual["rutaFtp"].InnerText = Settings.Default.strFtpRoute;
                xnlElementoActual["servidorMysql"].InnerText = Settings.Default.strServer;
                xnlElementoActual["baseDeDatos"].InnerText = Settings.Default.strBD;
                xnlElementoActual["usuarioBd"].InnerText = Settings.Default.strUser;
                xnlElementoActual["contrasenaBd"].InnerText = Settings.Default.strPassword;
                xnlElementoActual["cookieKey"].InnerText = Settings.Default.strCookieId;
                xnlElementoActual["puertoBd"].InnerText = Settings.Default.strBDPort;
                xnlElementoActual["urlWeb"].InnerText = Settings.Default.strUrlShop;
                xnlElementoActual["prefijoTablas"].InnerText = Settings.Default.strBDPrefix;
                // httpTunnel is written in its own try, so a profile without that element still
                // gets its version written and the file saved.
                try
                {
                    xnlElementoActual["httpTunnel"].InnerText = Settings.Default.blTunelHttp.ToString();
                }
                catch (Exception ec)
                {

                }
                
                xnlElementoActual["version"].InnerText = Settings.Default.strVersionPrestashop; ;

                 
                // Truncates and rewrites the plain file. Encryption must come next and before the
                // delete, because updateFileEncryp reads this plain file.
                XmlTextWriter writer = new XmlTextWriter(strNombreArchivo, System.Text.Encoding.UTF8);

                myXml.WriteTo(writer);
                writer.Close();
                updateFileEncryp();
                deleteFileDrecypt();
                blResultado = true;
            }
            catch (Exception ec)
            {
                deleteFileDrecypt();
                blResultado = false;
            }

            return blResultado;
        }
        /// <summary>
        /// Removes the first element named strNombreTicket, then saves and re-encrypts. When no
        /// plain file exists, an empty one is created first, the lookup finds nothing, the removal
        /// throws, and false is returned without touching the encrypted file.
        /// </summary>
        public bool BorrarConexion(string strNombreTicket)
        {

            bool blResultado = false;
            try
            {
                createFileDrecypt();
                XmlDocument myXml = new XmlDocument();
                myXml.XmlResolver = null;
                if (!ArchivoExiste(strNombreArchivo))
                    crearXmlConexiones();

                myXml.Load(strNombreArchivo);
                XmlElement rootElement = myXml.DocumentElement;
                XmlNode rootNode = myXml.DocumentElement;

                XmlElement root = myXml.DocumentElement;
                XmlNode oldChildProduct = root.GetElementsByTagName(strNombreTicket)[0];
                // RemoveChild accepts only a direct child of the root. If the first match is a
                // field inside a profile, or there is no match at all, it throws and nothing is
                // removed.
                root.RemoveChild(oldChildProduct);

                XmlTextWriter writer = new XmlTextWriter(strNombreArchivo, System.Text.Encoding.UTF8);

                myXml.WriteTo(writer);
                writer.Close();
                updateFileEncryp();
                deleteFileDrecypt();
                blResultado = true;
                return blResultado;
            }
            catch (Exception ec)
            {
                deleteFileDrecypt();
                return blResultado;
            }
        }
    }




}
