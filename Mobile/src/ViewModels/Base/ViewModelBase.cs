using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;
using Microsoft.AppCenter.Crashes;
using Mobile.Helpers;
using Xamarin.Forms;

namespace Mobile.ViewModels.Base
{
    /// <summary>
    /// Base of the page view models. BindToPage makes this the page's BindingContext and ties the
    /// page's Appearing event to OnAppearing; alerts are shown on the bound page.
    /// </summary>
    public abstract class ViewModelBase : ExtendedBindableObject
    {
        public bool IsBusy
        {
            get => Get<bool>(false);
            set => Set(value);
        }

        /// <summary>
        /// The page this view model was bound to by BindToPage.
        /// </summary>
        public Page CurrentPage { get; set; }

        /// <summary>
        /// The bound page's navigation, unless set otherwise.
        /// </summary>
        public INavigation Navigation { get; set; }

        public void BindToPage(Page page)
        {
            CurrentPage = page;
            Navigation = page.Navigation;
            page.BindingContext = this;
            page.Appearing += OnAppearing;
        }

        public virtual Task InitializeAsync(object navigationData = null)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs the work while IsBusy is set; an exception it throws is shown as an alert.
        /// </summary>
        public async Task WrapAsync(Func<Task> work)
        {
            try
            {
                IsBusy = true;
                await work();
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        protected virtual void OnAppearing(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set, with the change callback named as some view models name it.
        /// </summary>
        protected bool Set<T>(T value, Func<T, Task> onChangedCallback, [CallerMemberName] string propertyName = null)
        {
            return Set(value, onChanged: onChangedCallback, propertyName: propertyName);
        }

        /// <summary>
        /// Removes every page below the top one from the main page's navigation stack.
        /// </summary>
        public Task RemoveBackStackAsync()
        {
            var navigation = Application.Current.MainPage?.Navigation;
            if (navigation != null)
            {
                foreach (var page in navigation.NavigationStack.Take(navigation.NavigationStack.Count - 1).ToList())
                {
                    navigation.RemovePage(page);
                }
            }
            return Task.CompletedTask;
        }

        #region Alerts

        private Page AlertPage => CurrentPage ?? Application.Current.MainPage;

        /// <summary>
        /// Reports the exception to App Center and shows it. The title defaults to the exception's
        /// Data["Title"], else the default title; the message to the exception's message.
        /// </summary>
        public Task DisplayAlert(Exception ex, string title = null, string message = null, string cancel = null)
        {
            Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());

            return AlertPage.DisplayAlert(
                title ?? ex.Data["Title"] as string ?? Resource.Mobile_ViewModelBase_DisplayAlert_TitleDefault,
                message ?? ex.Message,
                cancel ?? Resource.Global_Button_OK_Uppercase);
        }

        public Task DisplayAlert(string title, string message, string cancel)
        {
            return AlertPage.DisplayAlert(title, message, cancel);
        }

        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            return AlertPage.DisplayAlert(title, message, accept, cancel);
        }

        public Task<string> DisplayActionSheet(string title, string cancel, string destruction, params string[] buttons)
        {
            return AlertPage.DisplayActionSheet(title, cancel, destruction, buttons);
        }

        #endregion
    }
}
