// Stands in for Limilabs Ftp.dll (Limilabs.FTP.Client: Ftp, FtpItem, FtpMode, certificate validation), handing the work on to FluentFTP.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using FluentFTP;

namespace Limilabs.FTP.Client
{
    /// <summary>Data connection mode; Normal is the active mode.</summary>
    public enum FtpMode { Normal, Active, Passive }

    public class ServerCertificateValidateEventArgs : EventArgs
    {
        public SslPolicyErrors SslPolicyErrors { get; internal set; }
        public bool IsValid { get; set; }
    }

    public delegate void ServerCertificateValidateEventHandler(object sender, ServerCertificateValidateEventArgs e);

    public class FtpItem
    {
        public string Name { get; internal set; }
        public bool IsFolder { get; internal set; }
    }

    /// <summary>
    /// Connect/ConnectSSL/AuthTLS only record the server and the TLS mode; Login opens the FluentFTP
    /// connection, which needs the credentials and the TLS mode before it connects.
    /// </summary>
    public class Ftp : IDisposable
    {
        private readonly FtpClient client = new FtpClient();

        public FtpMode Mode { get; set; }
        public event ServerCertificateValidateEventHandler ServerCertificateValidate;

        public Ftp()
        {
            client.ValidateCertificate += (c, e) =>
            {
                if (ServerCertificateValidate == null) { e.Accept = e.PolicyErrors == SslPolicyErrors.None; return; }
                var args = new ServerCertificateValidateEventArgs { SslPolicyErrors = e.PolicyErrors, IsValid = e.PolicyErrors == SslPolicyErrors.None };
                ServerCertificateValidate(this, args);
                e.Accept = args.IsValid;
            };
        }

        public void Connect(string host) => Connect(host, 21);
        public void Connect(string host, int port) { client.Host = host; client.Port = port; client.Config.EncryptionMode = FtpEncryptionMode.None; }
        public void ConnectSSL(string host, int port) { client.Host = host; client.Port = port; client.Config.EncryptionMode = FtpEncryptionMode.Implicit; }
        public void AuthTLS() => client.Config.EncryptionMode = FtpEncryptionMode.Explicit;

        public void Login(string user, string password)
        {
            client.Credentials = new NetworkCredential(user, password);
            client.Config.DataConnectionType = Mode == FtpMode.Passive ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;
            client.Connect();
        }

        public void Close() => client.Disconnect();
        public void Dispose() => client.Dispose();

        public string GetCurrentFolder() => client.GetWorkingDirectory();

        public void ChangeFolder(string folder) => client.SetWorkingDirectory(folder);
        public bool FileExists(string path) => client.FileExists(path);
        public bool FolderExists(string path) => client.DirectoryExists(path);
        public void CreateFolder(string path) => client.CreateDirectory(path);
        public void DeleteFolderRecursively(string path) => client.DeleteDirectory(path);

        public List<FtpItem> GetList() => client.GetListing().Select(i => new FtpItem { Name = i.Name, IsFolder = i.Type == FtpObjectType.Directory }).ToList();

        public void Upload(string remotePath, string localPath) => Check(client.UploadFile(localPath, remotePath), remotePath);
        public void Upload(string remotePath, byte[] data) => Check(client.UploadBytes(data, remotePath), remotePath);
        public void Download(string remotePath, string localPath) => Check(client.DownloadFile(localPath, remotePath), remotePath);

        /// <summary>Downloads every file (not the subfolders) of the remote folder into the local folder.</summary>
        public void DownloadFiles(string remoteFolder, string localFolder) =>
            client.DownloadFiles(localFolder, client.GetListing(remoteFolder).Where(i => i.Type == FtpObjectType.File).Select(i => i.FullName));

        private static void Check(FtpStatus status, string path)
        {
            if (status == FtpStatus.Failed) throw new IOException("FTP transfer failed: " + path);
        }
    }
}

namespace Limilabs.FTP.Client.ClientExtensions { internal static class NamespaceAnchor { } }
