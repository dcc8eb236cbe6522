namespace ELLEDEX.Shared.DataModel.Models.Notification.PrePay.Contracts {
	/// <summary>
	/// Defines <c>IXmlNotification</c> model.
	///</summary>
	public interface IXmlNotification {
		/// <summary>
		/// Path to the vendor folder on the Asp.Net app environment.
		/// </summary>
		string DestinationPath { get; }
		/// <summary>
		/// Path to the temp folder on the Asp.Net app environment.
		/// </summary>
		string TempDestinationPath { get; }
		/// <summary>
		/// Name of the notification file.
		/// </summary>
		string FileName { get; }
		/// <summary>
		/// Address of the FTP server.
		/// </summary>
		string FtpServer { get; }
		/// <summary>
		/// User name for the FTP server.
		/// </summary>
		string FtpUsername { get; }
		/// <summary>
		/// Password for the FTP server.
		/// </summary>
		string FtpPassword { get; }
	}
}
