/*
 * Builds this page's visual tree at run time by parsing the XAML markup tied to the
 * PayArrangeOptionsPage type and applying it to the current instance.
 */
using Mobile.ViewModels.PayArrange;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DataModel.DataObjects;
using DataModel.ResultObjects;
using Xamarin.Essentials;
using Mobile.Factory;
using Newtonsoft.Json;
using System.Net.Http;
using DataModel.StaticDataHelpers;

namespace Mobile.Views.PayArrange
{
    [DesignTimeVisible(false)]
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class PayArrangeOptionsPage : ContentPage
    {

        private void __InitComponentRuntime()
        {
            // Passing typeof(PayArrangeOptionsPage) rather than GetType() keeps the markup lookup
            // fixed to this class, even when the instance is a subclass.
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(PayArrangeOptionsPage));
        }
    }
}
