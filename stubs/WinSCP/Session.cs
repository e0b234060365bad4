// Stand-in for WinSCP's .NET assembly (WinSCPnet): the members frmUpdateSoftware uses (Session.Open,
// Session.GetFiles, TransferOperationResult.Check), doing the transfer with System.Net.FtpWebRequest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace WinSCP
{
    public enum Protocol
    {
        Sftp,
        Scp,
        Ftp,
        Webdav,
        S3
    }

    public enum TransferMode
    {
        Binary,
        Ascii,
        Automatic
    }

    public sealed class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public sealed class TransferOptions
    {
        public TransferMode TransferMode { get; set; } = TransferMode.Binary;
    }

    public class SessionException : Exception
    {
        public SessionException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public sealed class SessionRemoteException : SessionException
    {
        public SessionRemoteException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public sealed class TransferEventArgs
    {
        public string FileName { get; internal set; }
        public string Destination { get; internal set; }
        public SessionRemoteException Error { get; internal set; }
    }

    public sealed class TransferOperationResult
    {
        public List<TransferEventArgs> Transfers { get; } = new List<TransferEventArgs>();
        public List<SessionRemoteException> Failures { get; } = new List<SessionRemoteException>();
        public bool IsSuccess
        {
            get { return Failures.Count == 0; }
        }

        public void Check()
        {
            if (!IsSuccess)
            {
                throw Failures[0];
            }
        }
    }

    public sealed class Session : IDisposable
    {
        private SessionOptions options;

        public bool Opened
        {
            get { return options != null; }
        }

        public void Open(SessionOptions sessionOptions)
        {
            if (sessionOptions == null)
            {
                throw new ArgumentNullException("sessionOptions");
            }
            // WinSCP's Session also opens SFTP, SCP, WebDAV and S3 sessions; this stub refuses
            // every protocol but FTP.
            if (sessionOptions.Protocol != Protocol.Ftp)
            {
                throw new SessionException("Only FTP is available in this stand-in.", null);
            }
            options = sessionOptions;
            try
            {
                FtpWebRequest request = CreateRequest("/");
                request.Method = WebRequestMethods.Ftp.PrintWorkingDirectory;
                using (request.GetResponse())
                {
                }
            }
            catch (WebException ex)
            {
                options = null;
                throw new SessionException("Connection failed: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Downloads one remote file into localPath (a folder when it ends with a separator, else
        /// the file's new name); with remove the remote file is deleted afterwards.
        /// </summary>
        public TransferOperationResult GetFiles(string remotePath, string localPath, bool remove = false, TransferOptions options = null)
        {
            if (!Opened)
            {
                throw new InvalidOperationException("Session is not opened");
            }
            TransferOperationResult result = new TransferOperationResult();
            // WinSCP's GetFiles accepts wildcards and whole folders in remotePath; this stub
            // fetches exactly one file, named by the text after the last slash.
            string fileName = remotePath.Substring(remotePath.LastIndexOf('/') + 1);
            string destination = Directory.Exists(localPath) ? Path.Combine(localPath, fileName)
                : localPath.EndsWith("\\") || localPath.EndsWith("/") ? Path.Combine(localPath.TrimEnd('\\', '/'), fileName)
                : localPath;
            TransferEventArgs transfer = new TransferEventArgs { FileName = remotePath, Destination = destination };
            try
            {
                FtpWebRequest request = CreateRequest(remotePath);
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                // Automatic mode is sent as binary in this stub, while WinSCP picks text or binary
                // for each file from its transfer settings.
                request.UseBinary = options == null || options.TransferMode != TransferMode.Ascii;
                using (WebResponse response = request.GetResponse())
                using (Stream input = response.GetResponseStream())
                using (FileStream output = File.Create(destination))
                {
                    input.CopyTo(output);
                }
                if (remove)
                {
                    FtpWebRequest delete = CreateRequest(remotePath);
                    delete.Method = WebRequestMethods.Ftp.DeleteFile;
                    using (delete.GetResponse())
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                transfer.Error = new SessionRemoteException("Error transferring file '" + remotePath + "': " + ex.Message, ex);
                result.Failures.Add(transfer.Error);
            }
            result.Transfers.Add(transfer);
            return result;
        }

        private FtpWebRequest CreateRequest(string remotePath)
        {
            UriBuilder uri = new UriBuilder("ftp", this.options.HostName, this.options.PortNumber > 0 ? this.options.PortNumber : 21, remotePath);
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri.Uri);
            request.Credentials = new NetworkCredential(this.options.UserName ?? "anonymous", this.options.Password ?? "");
            request.UsePassive = true;
            request.Timeout = 30000;
            return request;
        }

        public void Dispose()
        {
            options = null;
        }
    }
}
