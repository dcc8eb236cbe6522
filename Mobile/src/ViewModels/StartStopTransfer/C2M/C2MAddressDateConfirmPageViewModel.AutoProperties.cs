/*
 * Holds the page's titles, address and date text, visibility flags and child progress-bar and
 * button-bar view models as independent settable auto-properties.
 */
using Mobile.ViewModels.StartStopTransfer.Controls;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
	public class C2MAddressDateConfirmPageViewModel : BaseViewModel
	{
		#region Public Properties

		public string Title { get; set; }
		
		public StartStopTransferProgressBarViewModel ProgressBarVm { get; set; }

		/// <summary>
		/// Nothing here ties this flag to ServiceOption_IsStartOrTransfer, so both can be true
		/// together.
		/// </summary>
		public bool ServiceOption_IsDisconnectOrTransfer { get; set; }
		
		public string SelectedStopServiceLocationAddressDisplay { get; set; }
		
		public string DisconnectionDateDisplay { get; set; }

		public string MailingAddressDisplay { get; set; }
		
		public bool ServiceOption_IsStartOrTransfer { get; set; }
		
		public bool ShowServiceLocationInfo { get; set; }
		
		public string SelectedStartServiceLocationAddressDisplay { get; set; }
		
		public string ConnectionDateDisplay { get; set; }

		/// <summary>
		/// The button bar is typed by this view model's own class.
		/// </summary>
		public StartStopTransferButtonBarViewModel<C2MAddressDateConfirmPageViewModel> ButtonBarVm { get; set; }

		public string ProcessTitle { get; set; }

		/// <summary>
		/// These plain accessors run no code of their own when set.
		/// </summary>
		public bool IsBusy { get; set; }

		#endregion
	}
}
