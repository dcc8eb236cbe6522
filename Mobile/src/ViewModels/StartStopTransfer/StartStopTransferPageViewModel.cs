/*
 * Acts as a launcher for the start/stop/transfer process. On first appearance it reads the
 * configured integration type and pushes the matching GalvoNia or C2M main page without animation,
 * routing that page's cancel and done events to the callbacks given here. Any other or missing
 * type shows a not-supported alert and reveals the cancel button. A failure while launching
 * reveals both retry and cancel, and retry runs the launch again even though it has already run.
 */
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.ViewModels.StartStopTransfer
{
    public class StartStopTransferPageViewModel : ViewModelBase
    {
        public string ProcessTitle { get => Get<string>(); set => Set(value); }

        public bool RetryButtonIsVisible { get => Get<bool>(); set => Set(value); }
        public bool CancelButtonIsVisible { get => Get<bool>(); set => Set(value); }
        public ICommand RetryButtonCommand => new Command(async () => await RetryButtonCommandAsync());
        public ICommand CancelButtonCommand => new Command(async () => await Invoke(_onCancel));

        private bool _alreadyRunOnce = false;
        private string _processTitle = null;
        private Func<Task> _onCancel = null;
        private Func<Task> _onDone = null;

        public StartStopTransferPageViewModel(
            string processTitle = null,
            Func<Task> onCancel = null,
            Func<Task> onDone = null)
        {
            _processTitle = processTitle;
            _onCancel = onCancel;
            _onDone = onDone;
        }

        /// <summary>
        /// IsBusy is cleared in finally whether the launch succeeds, throws or hits the unsupported
        /// case.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                await RefreshPage();
            }
            catch (Exception ex) { RetryButtonIsVisible = true; CancelButtonIsVisible = true; await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }
        private async Task RetryButtonCommandAsync()
        {
            try
            {
                IsBusy = true;
                await RefreshPage(true);
            }
            catch (Exception ex) { RetryButtonIsVisible = true; CancelButtonIsVisible = true; await DisplayAlert(ex); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// forceRestart is true only from the retry command; appearances pass false.
        /// </summary>
        private async Task RefreshPage(bool forceRestart = false)
        {
            // The flag is set before any navigation. A launch that throws is therefore not
            // repeated by the next appearance, and only the retry command runs it again. Returning
            // to this page after the pushed page pops also does not push it a second time.
            if (!_alreadyRunOnce || forceRestart)
            {
                _alreadyRunOnce = true;

                ProcessTitle = _processTitle;

                // A missing UtilitySettings or StartStopTransferSettings makes this null, which
                // falls to the default branch.
                switch (GlobalSettings.Instance.UtilitySettings?.StartStopTransferSettings?.IntegrationType)
                {
                    case ELLEDEX.Shared.DataModel.Enumerations.IntegrationType.GalvoNia:
                        await Navigation.PushAsync(new Views.StartStopTransfer.GalvoNia.GalvoNiaMainPage(new GalvoNia.GalvoNiaMainPageViewModel(
                            _processTitle, onCancel: OnGalvoNiaCancelAsync, onDone: OnGalvoNiaDoneAsync)), animated: false);
                        break;
                    case ELLEDEX.Shared.DataModel.Enumerations.IntegrationType.C2M:
                        await Navigation.PushAsync(new Views.StartStopTransfer.C2M.C2MMainPage(new C2M.C2MMainPageViewModel(
                        _processTitle, onCancel: OnC2MCancelAsync, onDone: OnC2MDoneAsync)), animated: false);
                        break;
                    default:
                        CancelButtonIsVisible = true;
                        // The integration type is formatted into the message; when it is null,
                        // string.Format inserts an empty string.
                        await DisplayAlert(
                            _processTitle,
                            string.Format(ELLEDEX.Globalization.Resources.Resource.Mobile_StartStopTransfer_IntegrationNotSupportedOnMobileYet,
                                GlobalSettings.Instance.UtilitySettings?.StartStopTransferSettings?.IntegrationType),
                            ELLEDEX.Globalization.Resources.Resource.Global_Button_OK_Uppercase);
                        break;
                }
            }
        }
        /// <summary>
        /// These four handlers only forward to the stored callbacks, so both integrations end the
        /// process the same way.
        /// </summary>
        private async Task OnGalvoNiaCancelAsync() { await Invoke(_onCancel); }
        private async Task OnGalvoNiaDoneAsync() { await Invoke(_onDone); }
        private async Task OnC2MCancelAsync() { await Invoke(_onCancel); }
        private async Task OnC2MDoneAsync() { await Invoke(_onDone); }
    }
}
