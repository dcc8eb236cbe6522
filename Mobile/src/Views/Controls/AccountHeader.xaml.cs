/*
 * A XAML account-header view whose code-behind exposes a bindable pay-options flag (default false)
 * and two localized label strings.
 */
using P42.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountHeader : ContentView
    {
        public static readonly BindableProperty ShowPayOptionsProperty = BindableProperty.Create(nameof(ShowPayOptions), typeof(bool), typeof(AccountHeader), false);

        public bool ShowPayOptions
        {
            set => SetValue(ShowPayOptionsProperty, value);
            get => (bool)GetValue(ShowPayOptionsProperty);
        }

		/// <summary>
		/// Plain auto-properties filled from the resource class at construction; assigning them
		/// later raises no change notification.
		/// </summary>
		public string AcctWithOpenParenthesis { get; set; } = ELLEDEX.Globalization.Resources.Resource.Mobile_AccountHeader_AcctWithOpenParenthesis;

        public string PayNow { get; set; } = ELLEDEX.Globalization.Resources.Resource.Mobile_AccountHeader_PayNow;

        /// <summary>
        /// Field initializers run before this, so the localized strings are set when the compiled
        /// XAML loads.
        /// </summary>
        public AccountHeader() => InitializeComponent();
    }
}
