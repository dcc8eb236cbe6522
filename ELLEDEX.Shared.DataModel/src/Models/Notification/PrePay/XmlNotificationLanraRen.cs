/*
 * Supplies the FTP connection details and upload paths for an XML notification by reading them
 * lazily from one pipe-separated ServerParameters string, and builds the file name from the
 * IdentifierAttribute on the concrete type T. Any getter whose backing field is still empty calls
 * ParseParameters, which fills all five fields at once, so ServerParameters must be set before the
 * first read.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.Notification.PrePay
{
    public class XmlNotificationLanraRen<T> : AbstractXmlNotification<T> where T : XmlNotificationLanraRen<T>
    {
        private string _ftpServer;

        private string _ftpUsername;

        private string _ftpPassword;

        private string _tempDestinationPath;

        private string _destinationPath;

        /// <summary>
        /// Placeholder {0} takes the identifier and {1} a 14-digit UTC timestamp, so identifier "X"
        /// gives "X_&lt;timestamp&gt;_NEW.xml".
        /// </summary>
        protected string FileNameFormat = "{0}_{1}_NEW.xml";

        private string _fileName;


        /// <summary>
        /// The parts must come in the order server, username, password, temp path, destination
        /// path; with fewer than five parts the indexing throws, and a null string throws on Split.
        /// </summary>
        private T ParseParameters()
        {
            var parameters = ServerParameters.Split('|');
            _ftpServer = parameters[0];
            _ftpUsername = parameters[1];
            _ftpPassword = parameters[2];
            _tempDestinationPath = parameters[3];
            _destinationPath = parameters[4];

            return (T)this;
        }

        [XmlIgnore]
        public string ServerParameters { get; set; }

        public override string DestinationPath
        {
            // An empty string counts as unset, so an empty segment in ServerParameters makes every
            // read parse the string again.
            get => !string.IsNullOrEmpty(_destinationPath) ? _destinationPath : ParseParameters()._destinationPath;
        }

        public override string TempDestinationPath
        {
            get => !string.IsNullOrEmpty(_tempDestinationPath) ? _tempDestinationPath : ParseParameters()._tempDestinationPath;
        }

        public override string FileName
        {
            get
            {
                // The name is cached after it is first built, so later reads keep the same
                // timestamp.
                if (!string.IsNullOrEmpty(_fileName))
                    return _fileName;

                // If T has no IdentifierAttribute, cAttr is null and reading Identifier throws.
                var cAttr = Attribute.GetCustomAttribute(typeof(T), typeof(IdentifierAttribute)) as
                    IdentifierAttribute;

                _fileName = string.Format(FileNameFormat, cAttr.Identifier,
                    DateTime.UtcNow.ToString("yyyyMMddHHmmss"));

                return _fileName;
            }
        }
        public override string FtpServer
        {
            get => !string.IsNullOrEmpty(_ftpServer) ? _ftpServer : ParseParameters()._ftpServer;
        }
        public override string FtpUsername
        {
            get => !string.IsNullOrEmpty(_ftpUsername) ? _ftpUsername : ParseParameters()._ftpUsername;
        }
        public override string FtpPassword
        {
            get => !string.IsNullOrEmpty(_ftpPassword) ? _ftpPassword : ParseParameters()._ftpPassword;
        }

    }
}
