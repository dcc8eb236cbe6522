/*
 * Base for XML file drops over SFTP, where T is the deriving class, so SerializeToTempFile and
 * MoveToFinalDestination return the concrete type for chaining. The object is serialized as T into
 * the temp folder, then a second connection moves it to the final folder.
 */
using System.IO;
using System.Xml.Serialization;
using ELLEDEX.Shared.DataModel.Models.Notification.PrePay.Contracts;
using Renci.SshNet;

namespace ELLEDEX.Shared.DataModel.Models.Notification.PrePay
{
    public abstract class AbstractXmlNotification<T> : IXmlNotification where T : AbstractXmlNotification<T>
    {
        public abstract string DestinationPath { get; }
        public abstract string TempDestinationPath { get; }
        public abstract string FileName { get; }
        public abstract string FtpServer { get; }
        public abstract string FtpUsername { get; }
        public abstract string FtpPassword { get; }

        public virtual T SerializeToTempFile()
        {
            using (SftpClient client = new SftpClient(FtpServer, FtpUsername, FtpPassword))
            {
                client.Connect();

                // Built for T rather than the base, so the deriving class's XmlRoot and element
                // attributes decide the output.
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                using (TextWriter writerDisconnectEvent =
                    new StreamWriter(client.Open(TempDestinationPath + FileName, FileMode.Create)))
                {
                    serializer.Serialize(writerDisconnectEvent, this);
                }

                client.Disconnect();
            }
            // The cast succeeds only when the concrete object is the T its class names.
            return (T)this;
        }



        public virtual T MoveToFinalDestination()
        {
            using (SftpClient client = new SftpClient(FtpServer, FtpUsername, FtpPassword))
            {
                client.Connect();

                var tempPath = TempDestinationPath + FileName;
                var destination = DestinationPath + FileName;

                // No move unless the temp file exists and the destination name is free; otherwise
                // it returns without error.
                if (client.Exists(tempPath) && !client.Exists(destination))
                {
                    var file = client.Get(tempPath);
                    file.MoveTo(destination);
                }

                client.Disconnect();
            }

            return (T)this;
        }
    }
}
