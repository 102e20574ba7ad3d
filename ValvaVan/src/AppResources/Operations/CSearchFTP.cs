using Limilabs.FTP.Client;
using ValvaVan.Controller.Generics;
using ValvaVan.Properties;
using ValvaVan.View;
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.IO.Compression;
using System.Collections.Generic;
using ValvaVan.AppResources.Exceptions;
using System.Net.Security;

namespace ValvaVan.AppResources.Operations
{
    internal static class CSearchFTP
    {
        public static Boolean validarDatos(string strServer, int intPort, string strUser, string strPass, Boolean blPassive = false,
            Boolean blSFTP = false, Boolean blSelfSigned = false, Boolean blExplicit = false)
        {
            Boolean connected;
            using (var client = new Ftp())
            {
                try
                {
                    ValvaVan.Properties.Settings.Default.strFtpUrl = strServer;
                    ValvaVan.Properties.Settings.Default.intFtpPort = intPort;
                    ValvaVan.Properties.Settings.Default.strFtpUsr = strUser;
                    ValvaVan.Properties.Settings.Default.strFtpPass = strPass;
                    ValvaVan.Properties.Settings.Default.blFtpPassive = blPassive;
                    ValvaVan.Properties.Settings.Default.blFtpSFTP = blSFTP;
                    ValvaVan.Properties.Settings.Default.blSelfSigned = blSelfSigned;
                    ValvaVan.Properties.Settings.Default.blFtpExplicit = blExplicit;
                    if (blPassive) client.Mode = FtpMode.Passive;
                    else client.Mode = FtpMode.Normal;
                    if (blSelfSigned) client.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);
                    if (!blSFTP) client.Connect(strServer, intPort);  // or ConnectSSL for SSL
                    else client.ConnectSSL(strServer, intPort);
                    if (blExplicit) client.AuthTLS();
                    client.Login(strUser, strPass);
                    client.Close();
                    connected = true;
                }
                catch (Exception ex)
                {
                    if (ex.Message.ToLower().Contains("login")) //el login es incorrecto
                    {
                        MessageBox.Show(new FormBase().PerformTranslate(
                            "PRINCIPAL_LOGIN_FTP_INCORRECTO",
                            ValvaVan.SharedServices.Core.Classes.TranslationType.FROMDICTIONARY
                            )); // login es incorrecto
                    }
                    else MessageBox.Show(new FormBase().PerformTranslate(
                            "PRINCIPAL_ERROR_DE_CONEXION_FTP",
                    ValvaVan.SharedServices.Core.Classes.TranslationType.FROMDICTIONARY));
                    connected = false;
                }
                if (connected)
                {
                    ValvaVan.Properties.Settings.Default.strFtpUrl = strServer;
                    ValvaVan.Properties.Settings.Default.intFtpPort = intPort;
                    ValvaVan.Properties.Settings.Default.strFtpUsr = strUser;
                    ValvaVan.Properties.Settings.Default.strFtpPass = strPass;
                    ValvaVan.Properties.Settings.Default.blFtpPassive = blPassive;
                    ValvaVan.Properties.Settings.Default.blFtpSFTP = blSFTP;
                    ValvaVan.Properties.Settings.Default.blSelfSigned = blSelfSigned;
                    ValvaVan.Properties.Settings.Default.blFtpExplicit = blExplicit;
                }
            }
            return connected;
        }

        public static Boolean httpTunnel()
        {
            Boolean connected;
            using (var client = new Ftp())
            {
                try
                {
                    if (ValvaVan.Properties.Settings.Default.blFtpPassive) client.Mode = FtpMode.Passive;
                    else client.Mode = FtpMode.Normal;
                    if (ValvaVan.Properties.Settings.Default.blSelfSigned) client.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);
                    if (!ValvaVan.Properties.Settings.Default.blFtpSFTP)
                        client.Connect(ValvaVan.Properties.Settings.Default.strFtpUrl, ValvaVan.Properties.Settings.Default.intFtpPort);  // or ConnectSSL for SSL
                    else client.ConnectSSL(ValvaVan.Properties.Settings.Default.strFtpUrl, ValvaVan.Properties.Settings.Default.intFtpPort);
                    if (ValvaVan.Properties.Settings.Default.blFtpExplicit) client.AuthTLS();
                    client.Login(ValvaVan.Properties.Settings.Default.strFtpUsr, ValvaVan.Properties.Settings.Default.strFtpPass);
                    client.ChangeFolder(ValvaVan.Properties.Settings.Default.strFtpRoute);
                    client.Upload("tunnel.php", Directory.GetCurrentDirectory() + "/Resources/tunnel.php");
                    connected = true;
                }
                catch (Exception ex)
                {
                    CAppLogAndDebug.writeLine("Error FTP: " + ex.Message, true, true);
                    connected = false;
                }

            }
            return connected;
        }

        private static void ValidateCertificate(System.Object sender, ServerCertificateValidateEventArgs e)
        {
            if ((e.SslPolicyErrors & ~SslPolicyErrors.RemoteCertificateChainErrors) == SslPolicyErrors.None)
            {
                e.IsValid = true;
                return;
            }
            e.IsValid = false;
        }

        public static String buscarTienda()
        {
            String strRoute = "";
            try
            {
                strRoute = buscarRuta();
            }
            catch (Exception)
            {
                strRoute = "error";
            }
            return strRoute;
        }

        public static String buscarRuta()
        {
            String strRoute = "";
            Decimal maxMinutes = 15;
            using (var client = new Ftp())
            {
                try
                {
                    if (ValvaVan.Properties.Settings.Default.blFtpPassive) client.Mode = FtpMode.Passive;
                    else client.Mode = FtpMode.Normal;
                    if (ValvaVan.Properties.Settings.Default.blSelfSigned) client.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);
                    if (!ValvaVan.Properties.Settings.Default.blFtpSFTP)
                        client.Connect(ValvaVan.Properties.Settings.Default.strFtpUrl, ValvaVan.Properties.Settings.Default.intFtpPort);  // or ConnectSSL for SSL
                    else client.ConnectSSL(ValvaVan.Properties.Settings.Default.strFtpUrl, ValvaVan.Properties.Settings.Default.intFtpPort);
                    if (ValvaVan.Properties.Settings.Default.blFtpExplicit) client.AuthTLS();
                    client.Login(ValvaVan.Properties.Settings.Default.strFtpUsr, ValvaVan.Properties.Settings.Default.strFtpPass);
                    Decimal start = CTime.timestamp();
                    if (client.FileExists(client.GetCurrentFolder() + "config/settings.inc.php"))
                    {
                        strRoute = client.GetCurrentFolder();
                    }
                    else
                    {
                        foreach (FtpItem item in client.GetList())  // Limilabs.FTP.Client.FtpItem
                        {
                            if (CTime.timestamp() - start > maxMinutes) throw new ErrorTimeoutException();
                            if (item.IsFolder)
                            {
                                String strOldRoute = client.GetCurrentFolder();
                                if (client.FileExists(strOldRoute + item.Name + "/config/settings.inc.php"))
                                {
                                    strRoute = client.GetCurrentFolder() + item.Name;
                                    break;
                                }
                                else
                                {
                                    client.ChangeFolder(item.Name);
                                    foreach (FtpItem item2 in client.GetList())
                                    {
                                        if (CTime.timestamp() - start > maxMinutes) throw new ErrorTimeoutException();
                                        if (item2.IsFolder)
                                        {
                                            String strOldRoute2 = client.GetCurrentFolder();
                                            if (client.FileExists(strOldRoute2 + "/" + item2.Name + "/config/settings.inc.php"))
                                            {
                                                strRoute = client.GetCurrentFolder() + "/" + item2.Name;
                                                break;
                                            }
                                            else
                                            {
                                                client.ChangeFolder(item2.Name);
                                                foreach (FtpItem item3 in client.GetList())
                                                {
                                                    if (CTime.timestamp() - start > maxMinutes) throw new ErrorTimeoutException();
                                                    if (item3.IsFolder)
                                                    {
                                                        String strOldRoute3 = client.GetCurrentFolder();
                                                        if (client.FileExists(strOldRoute3 + "/" + item3.Name + "/config/settings.inc.php"))
                                                        {
                                                            strRoute = client.GetCurrentFolder() + "/" + item3.Name;
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            client.ChangeFolder(item3.Name);
                                                            foreach (FtpItem item4 in client.GetList())
                                                            {
                                                                if (CTime.timestamp() - start > maxMinutes) throw new ErrorTimeoutException();
                                                                if (item4.IsFolder)
                                                                {
                                                                    String strOldRoute4 = client.GetCurrentFolder();
                                                                    if (client.FileExists(strOldRoute4 + "/" + item4.Name + "/config/settings.inc.php"))
                                                                    {
                                                                        strRoute = client.GetCurrentFolder() + "/" + item4.Name;
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                            client.ChangeFolder(strOldRoute3);
                                                        }
                                                    }
                                                }
                                                client.ChangeFolder(strOldRoute2);
                                            }
                                        }
                                    }
                                    client.ChangeFolder(strOldRoute);
                                }
                            }
                        }
                    }
                    client.Close();
                }
                catch (Exception)
                {
                    strRoute = "error";
                }
            }
            return strRoute;
        }

        public static Boolean leerConfig(Boolean Prestashop17oSuperior)
        {
            Boolean blErrores = true;
            using (var client = new Ftp())
            {
                try
                {
                    if (ValvaVan.Properties.Settings.Default.blFtpPassive) client.Mode = FtpMode.Passive;
                    else client.Mode = FtpMode.Normal;
                    if (ValvaVan.Properties.Settings.Default.blSelfSigned) client.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);
                    if (!ValvaVan.Properties.Settings.Default.blFtpSFTP)
                        client.Connect(ValvaVan.Properties.Settings.Default.strFtpUrl, ValvaVan.Properties.Settings.Default.intFtpPort);  // or ConnectSSL for SSL
                    else client.ConnectSSL(ValvaVan.Properties.Settings.Default.strFtpUrl, ValvaVan.Properties.Settings.Default.intFtpPort);
                    if (ValvaVan.Properties.Settings.Default.blFtpExplicit) client.AuthTLS();
                    client.Login(ValvaVan.Properties.Settings.Default.strFtpUsr, ValvaVan.Properties.Settings.Default.strFtpPass);

                    if (Prestashop17oSuperior)
                    {
                        if (File.Exists(Directory.GetCurrentDirectory() + "\\parameters.php")) File.Delete(Directory.GetCurrentDirectory() + "\\parameters.php");
                        client.Download(ValvaVan.Properties.Settings.Default.strFtpRoute + "app/config/parameters.php", Directory.GetCurrentDirectory() + "\\parameters.php");
                        client.Close();
                        string line;
                        System.IO.StreamReader file = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\parameters.php");
                        ValvaVan.Properties.Settings.Default.strVersionPrestashop = "1.7.0.1";
                        ValvaVan.Properties.Settings.Default.strUrlShop = "http://" + ValvaVan.Properties.Settings.Default.strFtpUrl.Replace("ftp.", "www.");
                        while ((line = file.ReadLine()) != null)
                        {
                            String[] strLine = line.Split(new char[] { '=', '>' }, StringSplitOptions.RemoveEmptyEntries);
                            if (strLine != null && strLine.Length > 1)
                            {
                                String strKey = strLine[0];
                                String strValue = strLine[1].Replace(" ", "");
                                strValue = strValue.TrimStart(new char[] { '\'' });
                                strValue = strValue.TrimEnd(new char[] { ',' });
                                strValue = strValue.TrimEnd(new char[] { '\'' });
                                if (strKey.Contains("database_host"))
                                {
                                    if (strValue.Contains("localhost") || strValue.Contains("127.0.0.1"))
                                        ValvaVan.Properties.Settings.Default.strServer = ValvaVan.Properties.Settings.Default.strFtpUrl.Replace("ftp.", "");
                                    else ValvaVan.Properties.Settings.Default.strServer = strValue;
                                }
                                else if (strKey.Contains("database_name"))
                                {
                                    ValvaVan.Properties.Settings.Default.strBD = strValue;
                                }
                                else if (strKey.Contains("database_user"))
                                {
                                    ValvaVan.Properties.Settings.Default.strUser = strValue;
                                }
                                else if (strKey.Contains("database_password"))
                                {
                                    ValvaVan.Properties.Settings.Default.strPassword = strValue;
                                }
                                else if (strKey.Contains("database_prefix"))
                                {
                                    ValvaVan.Properties.Settings.Default.strBDPrefix = strValue;
                                }
                                else if (strKey.Contains("'cookie_key"))
                                {
                                    ValvaVan.Properties.Settings.Default.strCookieId = strValue;
                                }
                            }
                        }
                        file.Close();
                    }
                    else
                    {
                        if (File.Exists(Directory.GetCurrentDirectory() + "\\settings.inc.php")) File.Delete(Directory.GetCurrentDirectory() + "\\settings.inc.php");
                        client.Download(ValvaVan.Properties.Settings.Default.strFtpRoute + "config/settings.inc.php", Directory.GetCurrentDirectory() + "\\settings.inc.php");
                        client.Close();
                        string line;
                        System.IO.StreamReader file = new System.IO.StreamReader(Directory.GetCurrentDirectory() + "\\settings.inc.php");
                        Boolean blComentarioMultilinea = false;
                        while ((line = file.ReadLine()) != null)
                        {
                            if (Regex.IsMatch(line, @"( *)+[*]/")) blComentarioMultilinea = false;
                            if (Regex.IsMatch(line, @"^( *)+/[*]")) blComentarioMultilinea = true;
                            if (line.Length > 20 && !Regex.IsMatch(line, @"^( *)+//") && blComentarioMultilinea == false)
                            {
                                line = line.Trim().Replace("\t", "");
                                line = line.Substring(7, (line.Length - 9));
                                String[] strLine = line.Split(new char[] { ',' });
                                if (strLine.Length > 1)
                                {
                                    switch (strLine[0].Trim().Replace("'", ""))
                                    {
                                        case "_DB_SERVER_":
                                            if (strLine[1].Trim().Replace("'", "") == "localhost") ValvaVan.Properties.Settings.Default.strServer = ValvaVan.Properties.Settings.Default.strFtpUrl.Replace("ftp.", "");
                                            else ValvaVan.Properties.Settings.Default.strServer = strLine[1].Trim().Replace("'", "");
                                            break;
                                        case "_DB_NAME_":
                                            ValvaVan.Properties.Settings.Default.strBD = strLine[1].Trim().Replace("'", "");
                                            break;
                                        case "_DB_USER_":
                                            ValvaVan.Properties.Settings.Default.strUser = strLine[1].Trim().Replace("'", "");
                                            break;
                                        case "_DB_PASSWD_":
                                            ValvaVan.Properties.Settings.Default.strPassword = strLine[1].Trim().Replace("'", "");
                                            break;
                                        case "_DB_PREFIX_":
                                            ValvaVan.Properties.Settings.Default.strBDPrefix = strLine[1].Trim().Replace("'", "");
                                            break;
                                        case "_COOKIE_KEY_":
                                            ValvaVan.Properties.Settings.Default.strCookieId = strLine[1].Trim().Replace("'", "");
                                            break;
                                        case "_PS_VERSION_":
                                            ValvaVan.Properties.Settings.Default.strVersionPrestashop = strLine[1].Trim().Replace("'", "");
                                            break;
                                    }
                                }
                                ValvaVan.Properties.Settings.Default.strUrlShop = "http://" + ValvaVan.Properties.Settings.Default.strFtpUrl.Replace("ftp.", "www.");
                            }
                            if (Regex.IsMatch(line, @"( *)+[*]/")) blComentarioMultilinea = false;
                        }
                        file.Close();
                    }
                }
                catch (Exception)
                {
                    blErrores = false;
                }
            }
            return blErrores;
        }

        public static List<String> carpetasFtp(String strRuta)
        {
            List<String> lstCarpetas = new List<string>();
            using (var client = new Ftp())
            {
                try
                {
                    if (ValvaVan.Properties.Settings.Default.blFtpPassive) client.Mode = FtpMode.Passive;
                    else client.Mode = FtpMode.Normal;
                    if (ValvaVan.Properties.Settings.Default.blSelfSigned) client.ServerCertificateValidate += new ServerCertificateValidateEventHandler(ValidateCertificate);
                    if (!ValvaVan.Properties.Settings.Default.blFtpSFTP)
                        client.Connect(ValvaVan.Properties.Settings.Default.strFtpUrl, ValvaVan.Properties.Settings.Default.intFtpPort);  // or ConnectSSL for SSL
                    else client.ConnectSSL(ValvaVan.Properties.Settings.Default.strFtpUrl, ValvaVan.Properties.Settings.Default.intFtpPort);
                    if (ValvaVan.Properties.Settings.Default.blFtpExplicit) client.AuthTLS();
                    client.Login(ValvaVan.Properties.Settings.Default.strFtpUsr, ValvaVan.Properties.Settings.Default.strFtpPass);
                    client.ChangeFolder(strRuta);
                    foreach (FtpItem item in client.GetList())
                    {
                        if (item.IsFolder)
                        {
                            lstCarpetas.Add(item.Name);
                        }

                    }
                    client.Close();
                    return lstCarpetas;
                }
                catch (Exception)
                {
                    return lstCarpetas;
                }
            }
        }
        
        public static void Getfile(String origen, String destino)
        {
            try
            {
                using (var client = new Ftp())
                {
                    client.Connect(ValvaVan.Properties.Settings.Default.strFtpUrl);
                    client.Login(ValvaVan.Properties.Settings.Default.strFtpUsr, ValvaVan.Properties.Settings.Default.strFtpPass);
                    client.Download(origen ?? "", destino ?? "");
                    client.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
