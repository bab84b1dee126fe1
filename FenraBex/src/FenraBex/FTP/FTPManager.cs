/*
 * Each public method wraps a FluentFTP operation on ServerFolder in a lambda and passes it to Run.
 * Run opens a fresh client with the package's login and timeouts, connects, runs the lambda and
 * disposes the client. Listing lambdas write into the shared FTPFiles result. Any exception from
 * connecting or from the job ends up in IsError and ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FluentFTP;

namespace FenraBex.FTP
{
    /// <summary>
    /// Runs one FTP job on the package's server folder. Each call connects anew and reports a
    /// failure in the returned FTPFiles instead of throwing.
    /// </summary>
    public class FTPManager
    {
        private readonly FTPPackage package;

        public FTPManager(FTPPackage package)
        {
            this.package = package;
        }

        /// <summary>
        /// Uploads LocalFilename into ServerFolder under its own name, replacing a file there
        /// </summary>
        public FTPFiles UploadFile()
        {
            // The remote name is the local file name without its directory, so C:\bak\db.zip goes
            // to ServerFolder/db.zip.
            return Run((client, result) => client.UploadFile(package.LocalFilename, RemotePath(Path.GetFileName(package.LocalFilename)), FtpRemoteExists.Overwrite));
        }

        public FTPFiles GetFiles()
        {
            return Run((client, result) => result.FileList = List(client, FtpObjectType.File));
        }

        public FTPFiles GetFolders()
        {
            return Run((client, result) => result.FileList = List(client, FtpObjectType.Directory));
        }

        /// <summary>
        /// Deletes the named files from ServerFolder
        /// </summary>
        public FTPFiles DeleteFiles(List<string> names)
        {
            // Deletion stops at the first file that throws. Files before it stay deleted, and the
            // result carries that exception's message.
            return Run((client, result) => names.ForEach(name => client.DeleteFile(RemotePath(name))));
        }

        private List<FtpListItem> List(FtpClient client, FtpObjectType type)
        {
            // Only entries of the requested type are kept, so links and other entry kinds show up
            // in neither GetFiles nor GetFolders.
            return client.GetListing(package.ServerFolder).Where(item => item.Type == type).ToList();
        }

        private string RemotePath(string name)
        {
            // All trailing slashes are trimmed so that exactly one separates folder and name. Both
            // /backup and /backup/ give /backup/db.zip, and / gives /db.zip.
            return package.ServerFolder.TrimEnd('/') + "/" + name;
        }

        private FTPFiles Run(Action<FtpClient, FTPFiles> job)
        {
            FTPFiles result = new FTPFiles();
            try
            {
                using (FtpClient client = new FtpClient(package.ServerAddress, package.Username, package.Password, package.FTPPort))
                {
                    // One value sets all four timeouts, so data transfers are bounded just like
                    // the connect.
                    client.Config.ConnectTimeout = package.FTPTimeout;
                    client.Config.ReadTimeout = package.FTPTimeout;
                    client.Config.DataConnectionConnectTimeout = package.FTPTimeout;
                    client.Config.DataConnectionReadTimeout = package.FTPTimeout;
                    client.Connect();
                    job(client, result);
                }
            }
            catch (Exception ex)
            {
                result.IsError = true;
                result.ErrorMessage = ex.Message;
            }
            return result;
        }
    }
}
