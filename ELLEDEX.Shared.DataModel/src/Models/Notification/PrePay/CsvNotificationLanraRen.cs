/*
 * Builds a one-row pay-as-you-go enrollment or unenrollment CSV and sends it over SFTP through the
 * base class's temp-file-then-move sequence. Connection details come from ServerParameters, a
 * pipe-separated string split lazily the first time a connection property is read while its field
 * is still empty. Each Create method sets the file name, builds the text, then writes and moves
 * it.
 */
using System;
using System.Text;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Models.Notification.PrePay.Contracts;
using Renci.SshNet;

namespace ELLEDEX.Shared.DataModel.Models.Notification.PrePay
{
    public class CsvNotificationLanraRen : AbstracFtpNotification
    {
        string _ftpServer;
        string _ftpUsername;
        string _ftpPassword;
        string _tempDestinationPath;
        string _destinationPath;

        string _fileName;

        /// <summary>
        /// Splits ServerParameters into server, user name, password, temp path and destination
        /// path, in that order, filling all five fields at once; fewer than five segments makes the
        /// indexing throw.
        /// </summary>
        CsvNotificationLanraRen ParseParameters()
        {
            var arrParameters = ServerParameters.Split('|');
            _ftpServer = arrParameters[0];
            _ftpUsername = arrParameters[1];
            _ftpPassword = arrParameters[2];
            _tempDestinationPath = arrParameters[3];
            _destinationPath = arrParameters[4];

            return this;
        }

        public string ServerParameters { get; set; }
        public override string DestinationPath => !string.IsNullOrEmpty(_destinationPath)
            ? _destinationPath
            : ParseParameters()._destinationPath;

        public override string TempDestinationPath => !string.IsNullOrEmpty(_tempDestinationPath)
            ? _tempDestinationPath
            : ParseParameters()._tempDestinationPath;

        /// <summary>
        /// Not parsed: it stays null until CreateEnrollment or CreateUnEnrollment sets it.
        /// </summary>
        public override string FileName => _fileName;

        public override string FtpServer => !string.IsNullOrEmpty(_ftpServer) ? _ftpServer : ParseParameters()._ftpServer;

        public override string FtpUsername => !string.IsNullOrEmpty(_ftpUsername) ? _ftpUsername : ParseParameters()._ftpUsername;

        public override string FtpPassword => !string.IsNullOrEmpty(_ftpPassword) ? _ftpPassword : ParseParameters()._ftpPassword;

        protected string FileNameFormat = "{0}_{1}_NEW.xml";

        public void CreateEnrollment(string accountNumber, string memberNumber, string deliveryMethod ,string contact)
        {
            // Timestamp is UTC to the second in yyyyMMddHHmmss form, between the ENROLLMENT prefix
            // and the _NEW.csv suffix.
            _fileName = $"ENROLLMENT_{DateTime.UtcNow.ToString("yyyyMMddHHmmss")}_NEW.csv";
            StringBuilder sb = new StringBuilder();
            string header = "AccountNumber,MemberNumber,DeliveryMethod,Contact,ProgramCode" + Environment.NewLine;
            sb.Append(header);

            // Account and member numbers are left-padded with zeros to ten characters, e.g. 12345
            // becomes 0000012345; longer values are kept whole.
            header = accountNumber.PadLeft(10, '0') + "," + memberNumber.PadLeft(10, '0') + "," + deliveryMethod + "," + contact + ",PAY_AS_YOU_GO" + Environment.NewLine;
            sb.Append(header);

            CreatTempFile(sb.ToString()).MoveToFinalDestination();
        }

        public void CreateUnEnrollment(string accountNumber, string memberNumber, string deliveryMethod, string contact)
        {
            _fileName = $"UNENROLLMENT_{DateTime.UtcNow.ToString("yyyyMMddHHmmss")}_NEW.csv";

            StringBuilder sb = new StringBuilder();
            string header = "AccountNumber,MemberNumber,ProgramCode,Contact,DeliveryMethod" + Environment.NewLine;
            sb.Append(header);

            header = accountNumber.PadLeft(10, '0') + "," + memberNumber.PadLeft(10, '0') + ",PAY_AS_YOU_GO" + "," + "," + Environment.NewLine;
            sb.Append(header);

            CreatTempFile(sb.ToString()).MoveToFinalDestination();
        }

    }
}
