/*
 * Backs a settings page toggle for biometric sign-in. InitializeAsync copies the saved setting
 * into UseBioMetrics, and SetBioMetricsCommand reconciles the toggle with the saved setting.
 * Turning the toggle on saves only after a successful identity check, while turning it off saves
 * directly. The label, availability and title properties wait synchronously on async helper calls
 * each time they are read.
 */
using Forms9Patch;
using Microsoft.AppCenter.Analytics;
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels.Base;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class ManageBioMetricsViewModel : ViewModelBase
    {
        private bool _UseBioMetrics;

        /// <summary>
        /// A new Command is built on every read of this property.
        /// </summary>
        public ICommand SetBioMetricsCommand => new Command(async () => await SetBioMetricsAsync());
        public bool UseBioMetrics
        {
            get => _UseBioMetrics;
            set
            {
                _UseBioMetrics = value;
                RaisePropertyChanged(() => UseBioMetrics);
            }
        }

        public override async Task InitializeAsync(object navigationData)
        {
            // Comparing with true gives false for any saved value other than true.
            UseBioMetrics = GlobalSettings.Instance.UseBioMetrics==true;
        }

        public string BioMetricLabel => Helpers.BioMetricHelper.GetAuthenticationFullLabelAsync().Result;
        public bool BioMetricsAvailable => Helpers.BioMetricHelper.BioMetricsAvailable().Result;
        public string PageTitle => Helpers.BioMetricHelper.GetAuthenticationTypeLabelAsync().Result + Resource.Mobile_ManageBioMetricsViewModel_Settings;

        private async Task SetBioMetricsAsync()
        {
            try
            {
                IsBusy = true;

                // Acts only when the toggle differs from the saved value, so a toggle already
                // matching the saved setting does nothing.
                if (UseBioMetrics != (GlobalSettings.Instance.UseBioMetrics==true))
                {
                    if (UseBioMetrics)
                    {
                        var result = await Helpers.BioMetricHelper.ValidateIdentityOnFirstLogin();
                        if (result.Authenticated)
                        {
                            await GlobalSettings.Instance.SetUseBioMetrics(true);
                            await Application.Current.MainPage.DisplayAlert(Resource.Global_Text_Success, Resource.Mobile_ManageBioMetricsViewModel_ValidationSuccess, Resource.Global_Button_Ok);
                        }
                        else
                        {
                            // Turns the toggle back off so it matches the saved setting, which
                            // stays unchanged.
                            UseBioMetrics = false;
                            // A case-insensitive match of the error message against the Cancel
                            // button text suppresses the alert.
                            if (result.ErrorMessage.ToLower()!= Resource.Global_Button_Cancel.ToLower())
                            {
                                await Application.Current.MainPage.DisplayAlert(Resource.Mobile_ManageBioMetricsViewModel_BiometricError, result.ErrorMessage, Resource.Global_Button_Ok);
                            }
                        }
                    }
                    else
                    {
                        await GlobalSettings.Instance.SetUseBioMetrics(false);
                    }
                }
            }
            finally
            {
                // Runs even if a helper or alert throws, so the busy state is always cleared.
                IsBusy = false;
            }
        }
    }
}
