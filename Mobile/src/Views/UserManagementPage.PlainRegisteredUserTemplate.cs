/*
 * Builds the item template for a list of registered users, where each item becomes a stack of five
 * labels bound to the item's email address, creation date and time, and last-login date and time.
 */
using System.Net.Mail;
using ELLEDEX.Shared.DataModel.Imported;
using Mobile.Helpers;
using Mobile.Helpers.Enums;
using Mobile.Models.User;
using Mobile.Services;
using Syncfusion.SfListView.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(options: XamlCompilationOptions.Compile)]
    public partial class UserManagementPage : ContentPage
    {
        /// <summary>
        /// The lambda passed to DataTemplate runs each time the template creates content, so every
        /// row gets its own label instances.
        /// </summary>
        private static DataTemplate BuildRegisteredUserTemplate()
        {
            return new DataTemplate(() =>
            {
                var emailLabel = new Label();
                // nameof keeps the binding path in step with the property name, and the source is
                // whatever BindingContext the list gives the created view.
                emailLabel.SetBinding(Label.TextProperty, nameof(RegisteredUserInfo.EmailAddress));

                var createdDateLabel = new Label();
                // The same date property feeds two labels, with "{0:d}" giving the current
                // culture's short date and "{0:t}" its short time.
                createdDateLabel.SetBinding(Label.TextProperty, nameof(RegisteredUserInfo.CreatedDate), stringFormat: "{0:d}");

                var createdTimeLabel = new Label();
                createdTimeLabel.SetBinding(Label.TextProperty, nameof(RegisteredUserInfo.CreatedDate), stringFormat: "{0:t}");

                var lastLoginDateLabel = new Label();
                lastLoginDateLabel.SetBinding(Label.TextProperty, nameof(RegisteredUserInfo.LastLoginDate), stringFormat: "{0:d}");

                var lastLoginTimeLabel = new Label();
                lastLoginTimeLabel.SetBinding(Label.TextProperty, nameof(RegisteredUserInfo.LastLoginDate), stringFormat: "{0:t}");

                // StackLayout stacks vertically by default, so the labels appear in the listed
                // order.
                return new StackLayout
                {
                    Children =
                    {
                        emailLabel,
                        createdDateLabel,
                        createdTimeLabel,
                        lastLoginDateLabel,
                        lastLoginTimeLabel
                    }
                };
            });
        }
    }
}
