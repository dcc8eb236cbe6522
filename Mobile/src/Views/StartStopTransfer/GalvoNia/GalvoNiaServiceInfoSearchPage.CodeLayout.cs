/*
 * Builds the service search page in code, binding its street-number and zip-code entries,
 * validation labels, buttons and list to properties and commands of the binding context. The
 * list's ItemTapped event reaches a command through the converter. The busy indicator shares the
 * root grid cell and is added last, so it draws over the content.
 */
using System.Collections.Generic;
using Mobile.Behaviors;
using Mobile.Converters;
using Mobile.Utilities;
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Mobile.Views.Controls;
using ELLEDEX.Globalization.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class GalvoNiaServiceInfoSearchPage : ContentPage
    {
        /// <summary>
        /// Row 0 is left empty, and row 3 is star-sized so the list takes whatever height the auto
        /// rows leave.
        /// </summary>
        private void InitializeComponent()
        {
            var itemTappedEventArgsConverter = new ItemTappedEventArgsConverter();
            Resources = new ResourceDictionary();
            Resources.Add( "ItemTappedEventArgsConverter", itemTappedEventArgsConverter );

            this.SetBinding( TitleProperty, "Title" );
            this.SetOnAppTheme( BackgroundColorProperty,
                (Color)FindResource( "LightPrimaryBackgroundColor" ),
                (Color)FindResource( "DarkPrimaryBackgroundColor" ) );

            var contentGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness( 0, 0, 0, 0 ),
                RowSpacing = 0,
                ColumnSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var headerLabel = new Label
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness( 15, 50, 15, 50 ),
                FontSize = (double)FindResource( "LargeSize" ),
                Text = Resource.Global_Text_Start_New_Service,
                Style = PlatformStyle( "LabelStyle" )
            };
            Grid.SetRow( headerLabel, 1 );
            contentGrid.Children.Add( headerLabel );

            var searchLayout = new StackLayout
            {
                Margin = new Thickness( 15, 0, 15, 0 ),
                Spacing = 0
            };
            Grid.SetRow( searchLayout, 2 );

            var streetNumberLabel = new RequiredLabel
            {
                Margin = new Thickness( 5, 5, 0, 0 ),
                FontSize = (double)FindResource( "SmallSize" )
            };
            streetNumberLabel.SetValue( RequiredLabel.MainTextProperty, Resource.Global_Text_House_or_building_number );
            streetNumberLabel.Style = PlatformStyle( "LabelStyle" );
            searchLayout.Children.Add( streetNumberLabel );

            var streetNumberEntry = new Entry
            {
                Margin = new Thickness( 5, 5, 5, 5 ),
                FontSize = (double)FindResource( "SmallSize" ),
                Placeholder = Resource.StartStopPelvelia_Street_number_placeholder
            };
            streetNumberEntry.SetBinding( Entry.TextProperty, "StreetNumber" );
            streetNumberEntry.Style = PlatformStyle( "BasicEntryStyleIOS", "BasicEntryStyleAndroid" );
            searchLayout.Children.Add( streetNumberEntry );

            var streetNumberValidationLabel = new Label
            {
                Margin = new Thickness( 7, 0, 0, 5 )
            };
            streetNumberValidationLabel.SetBinding( Label.TextProperty, "StreetNumberValidation" );
            streetNumberValidationLabel.Style = PlatformStyle( "ValidationErrorLabelStyle" );
            searchLayout.Children.Add( streetNumberValidationLabel );

            var zipCodeLabel = new RequiredLabel
            {
                Margin = new Thickness( 5, 5, 0, 0 ),
                FontSize = (double)FindResource( "SmallSize" )
            };
            zipCodeLabel.SetValue( RequiredLabel.MainTextProperty, Resource.Global_Text_Zip_Code );
            zipCodeLabel.Style = PlatformStyle( "LabelStyle" );
            searchLayout.Children.Add( zipCodeLabel );

            var zipCodeEntry = new Entry
            {
                Margin = new Thickness( 5, 5, 5, 5 ),
                FontSize = (double)FindResource( "SmallSize" ),
                Placeholder = Resource.StartStopPelvelia_Zip_code_placeholder
            };
            zipCodeEntry.SetBinding( Entry.TextProperty, "ZipCode" );
            zipCodeEntry.Style = PlatformStyle( "BasicEntryStyleIOS", "BasicEntryStyleAndroid" );
            searchLayout.Children.Add( zipCodeEntry );

            var zipCodeValidationLabel = new Label
            {
                Margin = new Thickness( 7, 0, 0, 5 )
            };
            zipCodeValidationLabel.SetBinding( Label.TextProperty, "ZipCodeValidation" );
            zipCodeValidationLabel.Style = PlatformStyle( "ValidationErrorLabelStyle" );
            searchLayout.Children.Add( zipCodeValidationLabel );

            var requiredNoteLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness( 0, 5, 5, 5 ),
                FontSize = (double)FindResource( "SmallSize" ),
                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span { Text = "* ", TextColor = (Color)FindResource( "RequiredRedColor" ) },
                        new Span { Text = Resource.Global_Text_Required }
                    }
                },
                Style = PlatformStyle( "LabelStyle" )
            };
            searchLayout.Children.Add( requiredNoteLabel );

            var searchButton = new Button
            {
                Margin = new Thickness( 5, 5, 5, 0 ),
                Style = (Style)FindResource( "StartStopTransferButtonStyle" ),
                Text = Resource.Global_Text_Search
            };
            searchButton.SetBinding( Button.CommandProperty, "SearchButtonCommand" );
            searchLayout.Children.Add( searchButton );

            var cancelButton = new Button
            {
                Margin = new Thickness( 5, 10, 5, 0 ),
                Style = (Style)FindResource( "StartStopTransferButtonStyle" )
            };
            cancelButton.SetBinding( Button.TextProperty, "CancelButtonText" );
            cancelButton.SetBinding( Button.CommandProperty, "CancelButtonCommand" );
            searchLayout.Children.Add( cancelButton );

            var instructionsLabel = new Label
            {
                Margin = new Thickness( 10, 15, 0, 5 ),
                FontSize = (double)FindResource( "ExtraSmallSize" ),
                TextColor = (Color)FindResource( "GrayColor" ),
                Text = Resource.StartStopPelvelia_Select_a_service_location
            };
            instructionsLabel.SetBinding( IsVisibleProperty, "SearchItemInstructionsIsVisible" );
            searchLayout.Children.Add( instructionsLabel );

            contentGrid.Children.Add( searchLayout );

            var listLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness( 20, 0, 15, 0 )
            };
            Grid.SetRow( listLayout, 3 );

            var listView = new ValdeToListView
            {
                StyleId = "ListView",
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HasUnevenRows = true
            };
            listView.SetBinding( Xamarin.Forms.ListView.ItemsSourceProperty, "SearchItemsSource" );
            listView.SetBinding( Xamarin.Forms.ListView.SelectedItemProperty, "SearchItemSelected", BindingMode.TwoWay );

            var itemTappedBehavior = new EventToCommandBehavior
            {
                EventArgsConverter = itemTappedEventArgsConverter
            };
            itemTappedBehavior.SetValue( EventToCommandBehavior.EventNameProperty, "ItemTapped" );
            itemTappedBehavior.SetBinding( EventToCommandBehavior.CommandProperty, "SearchItemTappedCommand" );
            listView.Behaviors.Add( itemTappedBehavior );

            listView.ItemTemplate = new DataTemplate( LoadSearchItemTemplate );
            ListView = listView;
            listLayout.Children.Add( listView );

            contentGrid.Children.Add( listLayout );

            var processTitleLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow( processTitleLayout, 4 );

            var processTitleLabel = new Label
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness( 0, 15, 0, 15 ),
                FontSize = (double)FindResource( "ExtraSmallSize" ),
                TextColor = (Color)FindResource( "GrayColor" )
            };
            processTitleLabel.SetBinding( Label.TextProperty, "ProcessTitle" );
            processTitleLayout.Children.Add( processTitleLabel );

            contentGrid.Children.Add( processTitleLayout );

            var busyIndicator = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            busyIndicator.SetBinding( ActivityIndicator.IsRunningProperty, "IsBusy" );
            busyIndicator.SetDynamicResource( ActivityIndicator.ColorProperty, "UtilitySecondaryColor" );

            var rootGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                ColumnSpacing = 0
            };
            rootGrid.Children.Add( contentGrid );
            rootGrid.Children.Add( busyIndicator );

            Content = rootGrid;
        }

        private static object FindResource( string key )
        {
            return Application.Current.Resources[key];
        }

        private static OnPlatform<Style> PlatformStyle( string key )
        {
            var style = new OnPlatform<Style>();
            // A single entry lists both platforms, so iOS and Android get the same
            // application-level resource.
            style.Platforms.Add( new On { Platform = new List<string> { Device.iOS, Device.Android }, Value = FindResource( key ) } );
            return style;
        }

        private static OnPlatform<Style> PlatformStyle( string iOSKey, string androidKey )
        {
            var style = new OnPlatform<Style>();
            style.Platforms.Add( new On { Platform = new List<string> { Device.iOS }, Value = FindResource( iOSKey ) } );
            style.Platforms.Add( new On { Platform = new List<string> { Device.Android }, Value = FindResource( androidKey ) } );
            return style;
        }
    }
}
