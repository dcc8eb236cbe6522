/*
 * Base for SFTP file drops: a subclass supplies the server, credentials, temp and final folders
 * and the file name. Callers write content to the temp folder with CreatTempFile, then call
 * MoveToFinalDestination. Each method opens and closes its own connection and returns this, so the
 * two chain.
 */
using System.IO;
using ELLEDEX.Shared.DataModel.Models.Notification.PrePay.Contracts;
using Renci.SshNet;

namespace ELLEDEX.Shared.DataModel.Models.Notification.PrePay
{
    public abstract class AbstracFtpNotification
    {
        public abstract string DestinationPath { get; }
        public abstract string TempDestinationPath { get; }
        public abstract string FileName { get; }
        public abstract string FtpServer { get; }
        public abstract string FtpUsername { get; }
        public abstract string FtpPassword { get; }

        public virtual AbstracFtpNotification CreatTempFile(string returnContent)
        {
            using (SftpClient client = new SftpClient(FtpServer, FtpUsername, FtpPassword))
            {
                client.Connect();


                // Folder and file name are joined by plain concatenation, so the folder values
                // must end with a separator.
                var tempPath = TempDestinationPath + FileName;

                using (var writer = new StreamWriter(client.OpenWrite(tempPath)))
                {
                    writer.Write(returnContent);
                }

                client.Disconnect();
            }
            return this;
        }



        public virtual AbstracFtpNotification MoveToFinalDestination()
        {
            using (SftpClient client = new SftpClient(FtpServer, FtpUsername, FtpPassword))
            {
                client.Connect();

                var tempPath = TempDestinationPath + FileName;
                var destination = DestinationPath + FileName;

                // Moves only when the temp file exists and no file of that name is at the
                // destination; otherwise nothing changes and no error is raised.
                if (client.Exists(tempPath) && !client.Exists(destination))
                {
                    var file = client.Get(tempPath);
                    file.MoveTo(destination);
                }

                client.Disconnect();
            }

            return this;
        }
    }
}
