/*
 * Builds the layout for one row describing a user's access to a meter group: a flexible left
 * column with the email address above an "Ends:" expiration date, and a fixed 160-unit right
 * column with the bold property name above a "Permissions:" line. Every label's text comes from a
 * binding to a property of Models.User.UserMeterGroupItem, so the values only appear once the
 * returned view gets a binding context of that type. Font sizes and the label style are read from
 * Application.Current.Resources, so those entries must exist before the method is called.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Markup;

namespace Mobile.Views
{
    public partial class UserManagementPage : ContentPage
    {
        /// <summary>
        /// Each call builds and returns a new Grid, so no two items share a view. The parameterless
        /// object-returning signature matches Func&lt;object&gt;, the shape a DataTemplate
        /// constructor accepts as a view factory.
        /// </summary>
        private object LoadDataTemplate()
        {
            // The right column is fixed at 160 and the left takes the rest. For a 375-wide row, 25
            // goes to left and right padding and 15 to column spacing, which leaves 335; the right
            // column takes 160 and the left gets 175.
            return new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(160) }
                },
                Padding = new Thickness(15, 10, 10, 10), //(left, top, right, bottom)
                ColumnSpacing = 15,
                RowSpacing = 0,
                Children =
                {
                    new Grid
                    {
                        // Both inner grids use an Auto first row sized to the top label, with the
                        // star second row taking the remaining height.
                        Padding = new Thickness(0, 0, 0, 0),
                        RowSpacing = 0,
                        RowDefinitions =
                        {
                            new RowDefinition{ Height = GridLength.Auto},
                            new RowDefinition{Height = new GridLength(1, GridUnitType.Star)}
                        },
                        Children =
                        {
                            new Label()
                            {
                                // The "SmallSize" and "ExtraSmallSize" lookups are cast to double,
                                // so each resource must hold a double; the ResourceDictionary
                                // indexer throws KeyNotFoundException if a key is missing.
                                HorizontalTextAlignment = TextAlignment.Start,
                                LineBreakMode = LineBreakMode.WordWrap,
                                FontSize = (double)Application.Current.Resources["SmallSize"],
                                Style = new OnPlatform<Style>()
                                {
                                    Platforms =
                                    {
                                        new On
                                        {
                                            // Only iOS and Android get "LabelStyle"; on any other
                                            // platform the OnPlatform falls back to its default,
                                            // which is null, so no style is applied.
                                            Platform = new List<string> { "iOS", "Android" },
                                            Value = (Style)Application.Current.Resources["LabelStyle"]
                                        }
                                    }
                                }
                            }.Row(0).Bind(Label.TextProperty, path: nameof(Models.User.UserMeterGroupItem.UserEmailAddress)),

                            new Label()
                            {
                                HorizontalTextAlignment = TextAlignment.Start,
                                FontSize = (double)Application.Current.Resources["ExtraSmallSize"],
                                Style = new OnPlatform<Style>()
                                {
                                    Platforms =
                                    {
                                        new On
                                        {
                                            // The binding for this label formats the expiration
                                            // date with "M/d/yyyy": month and day with no leading
                                            // zeros and a four-digit year, after the "Ends: "
                                            // prefix.
                                            Platform = new List<string> { "iOS", "Android" },
                                            Value = (Style)Application.Current.Resources["LabelStyle"]
                                        }
                                    }
                                }
                            }.Row(1).Bind(Label.TextProperty, path: nameof(Models.User.UserMeterGroupItem.ExpirationDate), stringFormat: "Ends: {0:M/d/yyyy}"),
                        }
                    }.Column(0),

                    new Grid()
                    {
                        Padding = new Thickness(0, 0, 0, 0),
                        RowSpacing = 0,
                        RowDefinitions =
                        {
                            new RowDefinition { Height = GridLength.Auto },
                            new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                        },
                        Children =
                        {
                             new Label()
                             {
                                 // Unlike the left column, this label is bold, and it wraps by
                                 // word within the 160-unit width.
                                 HorizontalTextAlignment = TextAlignment.Start,
                                 FontAttributes = FontAttributes.Bold,
                                 LineBreakMode = LineBreakMode.WordWrap,
                                 FontSize = (double)Application.Current.Resources["SmallSize"],
                                 Style = new OnPlatform<Style>()
                                 {
                                     Platforms =
                                     {
                                         new On
                                         {
                                             // Using nameof for the binding paths means a rename
                                             // of a UserMeterGroupItem property changes the path
                                             // too, instead of breaking the binding silently.
                                             Platform = new List<string> { "iOS", "Android" },
                                             Value = (Style)Application.Current.Resources["LabelStyle"]
                                         }
                                     }
                                 }
                             }.Row(0).Bind(Label.TextProperty, path: nameof(Models.User.UserMeterGroupItem.MeterGroupPropertyName)),

                             new Label()
                             {
                                 HorizontalTextAlignment = TextAlignment.Start,
                                 LineBreakMode = LineBreakMode.WordWrap,
                                 FontSize = (double)Application.Current.Resources["ExtraSmallSize"],
                                 Style = new OnPlatform<Style>()
                                 {
                                     Platforms =
                                     {
                                         new On
                                         {
                                             // The permission binding shows the value after the
                                             // "Permissions: " prefix using the value's default
                                             // string form, since the format has no format
                                             // specifier.
                                             Platform = new List<string> { "iOS", "Android" },
                                             Value = (Style)Application.Current.Resources["LabelStyle"]
                                         }
                                     }
                                 }
                             }.Row(1).Bind(Label.TextProperty, path: nameof(Models.User.UserMeterGroupItem.Permission), stringFormat: "Permissions: {0}"),
                    }
                    }.Column(1)
                }
            };
        }
    }
}
