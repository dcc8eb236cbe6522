/*
 * Themed resources are loaded into the page before its XAML-defined layout is built, and loaded
 * again each time the page appears; any failure during construction is logged and not rethrown.
 * The second part of the class builds one entry's view in code. That view has a bold heading with
 * the account title and the requested enrollment state, a small spacer, a line with the consumer
 * name and account number, and an address label. Binding paths are property names taken from
 * ConfirmAutoPayEnrollmentItemViewModel, and they resolve against whatever BindingContext the
 * created view receives. The resource keys LabelStyle, SpanStyle, SmallSize and ExtraSmallSize
 * must already be in the page's Resources when the template is built.
 */
using System;

using Mobile.ViewModels.Items;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: ExportFont("Raleway-Regular.ttf", Alias = "Raleway-Regular")]
[assembly: ExportFont("Avenir.ttf", Alias = "Avenir")]
[assembly: ExportFont("Avenir-Medium.ttf", Alias = "Avenir-Medium")]

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AutoPayEnrollPage : ContentPage
    {
        public AutoPayEnrollPage()
        {
            try
            {
                // Theme resources are added before InitializeComponent so that resource lookups
                // made while the XAML loads can find them.
                this.Resources.AddUpdatedTheme<AutoPayEnrollPage>();
                InitializeComponent();
                // The Appearing handler reloads the theme on every appearance, and the
                // Disappearing handler does nothing.
                this.Appearing += OnAppearing;
                Disappearing += OnDisappearing;
            }
            catch (Exception ex)
            {
                // Exceptions from theme loading or XAML loading stop here, so construction still
                // completes even if the layout was only partly built or the handlers were never
                // attached.
                this.LogError(ex);
            }
        }

        private void OnAppearing(object sender, EventArgs e)
        {
            // Reloading on each appearance picks up theme changes made while the page was hidden,
            // but only for resources that are looked up after this runs.
            this.Resources.AddUpdatedTheme<AutoPayEnrollPage>();
        }

        private void OnDisappearing(object sender, EventArgs e)
        {
        }
    }

    #region DataTemplate

    public partial class AutoPayEnrollPage
    {
        /// <summary>
        /// SetBinding returns void, so this helper returns the same target to let bindings be
        /// attached inline inside object and collection initializers. A null stringFormat means the
        /// bound value is shown unformatted.
        /// </summary>
        private static T WithBinding<T>(T target, BindableProperty property, string path, string stringFormat = null) where T : BindableObject
        {
            target.SetBinding(property, new Binding(path, stringFormat: stringFormat));
            return target;
        }

        /// <summary>
        /// Each call builds a new view tree, so the result suits a DataTemplate factory. Resources
        /// are read through the indexer and cast, so a missing key throws KeyNotFoundException and
        /// a value of the wrong type throws InvalidCastException.
        /// </summary>
        object LoadDataTemplate() =>
            new StackLayout()
            {
                VerticalOptions = Xamarin.Forms.LayoutOptions.Start,
                HorizontalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand,
                Padding = new Thickness(0, 3, 0, 0),
                Spacing = 0,
                Children =
                {
                    new Label {
                        // Heading line: two bound spans joined by a literal " - " span, all bold
                        // at SmallSize.
                        VerticalOptions = Xamarin.Forms.LayoutOptions.Start,
                        HorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                        Style = (Style)new OnPlatform<Style>
                        {
                            // There is a single On entry, covering iOS and Android; on any other
                            // platform no entry matches and the Style stays at its default.
                            Platforms =
                            {
                                new On
                                {
                                    // The style is read once, when the template is built, so a
                                    // later theme reload does not restyle views that already
                                    // exist.
                                    Value = (Style)this.Resources["LabelStyle"],
                                    Platform = new System.Collections.Generic.List<string> { Device.iOS, Device.Android }
                                }
                            }
                                },
                        FormattedText = new FormattedString()
                                {
                                    Spans =
                                    {
                                        WithBinding(new Span
                                        {
                                            FontSize = (double)this.Resources["SmallSize"],
                                            FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("Bold")
                                        }, Span.TextProperty, nameof(ConfirmAutoPayEnrollmentItemViewModel.AccountTitleDisplay)),
                                        new Span { Text = $" - ",  FontSize = (double)this.Resources["SmallSize"], FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("Bold") },
                                        WithBinding(new Span
                                        {
                                            FontSize = (double)this.Resources["SmallSize"],
                                            FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("Bold")
                                        }, Span.TextProperty, nameof(ConfirmAutoPayEnrollmentItemViewModel.RequestedEnrollmentStateDisplayText))
                                    }
                                }
                    },
                    new ContentView { Padding = new Thickness(0, 1, 0, 0) },
                    new Label
                    {
                        VerticalOptions = Xamarin.Forms.LayoutOptions.Start,
                        HorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                        FormattedText = new FormattedString()
                        {
                            Spans=
                            {
                                WithBinding(new Span
                                {
                                    FontSize = (double)this.Resources["ExtraSmallSize"],
                                    Style = (Style)new OnPlatform<Style>
                                    {
                                        // SpanStyle is applied to each span of the name line, and
                                        // each span also sets ExtraSmallSize locally, which takes
                                        // precedence over a size set by the style.
                                        Platforms =
                                        {
                                            new On
                                            {
                                                Value = (Style)this.Resources["SpanStyle"],
                                                Platform = new System.Collections.Generic.List<string> { Device.iOS, Device.Android }
                                            }
                                        }
                                    }
                                }, Span.TextProperty, nameof(ConfirmAutoPayEnrollmentItemViewModel.AccountConsumerFullNameDisplay)),
                                WithBinding(new Span
                                {
                                    FontSize = (double)this.Resources["ExtraSmallSize"],
                                    Style = (Style)new OnPlatform<Style>
                                            {
                                                // The account number span formats its value with "
                                                // (Acct {0})", so a value of 1234 is shown as "
                                                // (Acct 1234)" directly after the name, with the
                                                // leading space separating the two.
                                                Platforms =
                                                {
                                                    new On
                                                    {
                                                        Value = (Style)this.Resources["SpanStyle"],
                                                        Platform = new System.Collections.Generic.List<string> { Device.iOS, Device.Android }
                                                    }
                                                }
                                    }
                                }, Span.TextProperty, nameof(ConfirmAutoPayEnrollmentItemViewModel.AccountNumberDisplay), " (Acct {0})")
                            }
                        }
                    },
                    WithBinding(new Label
                    {
                        VerticalOptions = Xamarin.Forms.LayoutOptions.Start,
                        HorizontalOptions = Xamarin.Forms.LayoutOptions.Start,
                        FontSize = (double)this.Resources["ExtraSmallSize"],
                        Style = (Style)new OnPlatform<Style>
                        {
                            // The address label reuses LabelStyle from the heading, but its
                            // locally set ExtraSmallSize overrides any font size that style sets.
                            // Its binding targets the whole Label.Text, not individual spans.
                            Platforms =
                            {
                                new On
                                {
                                    Value = (Style)this.Resources["LabelStyle"],
                                    Platform = new System.Collections.Generic.List<string> { Device.iOS, Device.Android }
                                }
                            }
                        }
                    }, Label.TextProperty, nameof(ConfirmAutoPayEnrollmentItemViewModel.AccountAddressDisplay))
                }
            };
    }
    #endregion
}
