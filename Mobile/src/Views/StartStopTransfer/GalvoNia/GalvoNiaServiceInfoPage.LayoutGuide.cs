namespace Mobile.Views.StartStopTransfer.GalvoNia {
    public partial class GalvoNiaServiceInfoPage : global::Xamarin.Forms.ContentPage {
        
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(GalvoNiaServiceInfoPage));
            
            this.SetBinding(global::Xamarin.Forms.Page.TitleProperty, new global::Xamarin.Forms.Binding("Title"));
            
            this.progressBarCtrl.SetBinding(global::Xamarin.Forms.BindableObject.BindingContextProperty, new global::Xamarin.Forms.Binding("ProgressBarVm"));
            
            this.initialContentTransferInfo.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("ShowInitialPageContentInfo"));
            
            this.transferDisconnectInfo.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("ShowDisconnectTransferServiceInfo"));
            
            this.transferDisconnectLocationInfo.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("ShowDisconnectServiceLocationInfo"));
            
            this.disconnectLocationListView.SetBinding(global::Xamarin.Forms.ItemsView.ItemsSourceProperty, new global::Xamarin.Forms.Binding("SelectedStopServiceLocationItemsSource"));
            
            this.disconnectLocationListView.SetBinding(global::Mobile.Views.Controls.SelectableItemsView.SelectedItemProperty, new global::Xamarin.Forms.Binding("SelectedStopServiceLocationSelectedItem"));
            
            this.dateListView.SetBinding(global::Xamarin.Forms.ItemsView.ItemsSourceProperty, new global::Xamarin.Forms.Binding("DisconnectionDateItemsSource"));
            
            this.dateListView.SetBinding(global::Mobile.Views.Controls.SelectableItemsView.SelectedItemProperty, new global::Xamarin.Forms.Binding("DisconnectionDateSelectedItem"));
            
            this.dateListView.SetBinding(global::Mobile.Views.Controls.SelectableItemsView.ValidationTextProperty, new global::Xamarin.Forms.Binding("DisconnectionDateSelectedItemValidation"));
            
            this.commentsGrid.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("ShowDisconnectCommentsDisclaimerInfo"));
            
            this.commentsEditor.SetBinding(global::Xamarin.Forms.Editor.TextProperty, new global::Xamarin.Forms.Binding("DisconnectComments"));
            
            this.disclaimerCommentsText.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("DisconnectDisclaimerDisplayText"));
            
            this.transferConnectInfo.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("ShowStartTransferServiceInfo"));
            
            this.commentsGrid1.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("ShowTransferDisclaimerInfo"));
            
            this.disclaimerCommentsText1.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("TransferDisclaimerDisplayText"));
            
            global::Xamarin.Forms.TapGestureRecognizer itemDisplayTextTapped = new global::Xamarin.Forms.TapGestureRecognizer();
            itemDisplayTextTapped.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, new global::Xamarin.Forms.Binding("SelectedStartServiceLocationTappedCommand"));
            this.ItemDisplayText.GestureRecognizers.Add(itemDisplayTextTapped);
            
            global::Xamarin.Forms.TapGestureRecognizer stackLayoutTapped = new global::Xamarin.Forms.TapGestureRecognizer();
            stackLayoutTapped.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, new global::Xamarin.Forms.Binding("SelectedStartServiceLocationTappedCommand"));
            this.stackLayout.GestureRecognizers.Add(stackLayoutTapped);
            
            this.ItemDisplayText.SetBinding(global::Mobile.Views.Controls.ValidatingControl.ItemDisplayTextProperty, new global::Xamarin.Forms.Binding("ItemDisplayText"));
            
            global::Xamarin.Forms.TapGestureRecognizer itemDisplayText2Tapped = new global::Xamarin.Forms.TapGestureRecognizer();
            itemDisplayText2Tapped.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, new global::Xamarin.Forms.Binding("SelectedStartServiceLocationTappedCommand"));
            this.ItemDisplayText2.GestureRecognizers.Add(itemDisplayText2Tapped);
            
            this.transferDisconnectDateInfo2.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("SelectedServicesStartingIsVisible"));
            
            this.stopServicesStartingText.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("ServicesStarting"));
            
            global::Xamarin.Forms.TapGestureRecognizer stackLayout2Tapped = new global::Xamarin.Forms.TapGestureRecognizer();
            stackLayout2Tapped.SetBinding(global::Xamarin.Forms.TapGestureRecognizer.CommandProperty, new global::Xamarin.Forms.Binding("SelectedStartServiceLocationTappedCommand"));
            this.stackLayout2.GestureRecognizers.Add(stackLayout2Tapped);
            
            this.listView.SetBinding(global::Mobile.Views.Controls.SelectableItemsView.ValidationTextProperty, new global::Xamarin.Forms.Binding("SelectedStartServiceLocationItemValidation"));
            
            this.transferConnectDateInfo.SetBinding(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.Binding("ShowTransferConnectionDateInfo"));
            
            this.connectDateListView.SetBinding(global::Xamarin.Forms.ItemsView.ItemsSourceProperty, new global::Xamarin.Forms.Binding("ConnectionDateItemsSource"));
            
            this.connectDateListView.SetBinding(global::Mobile.Views.Controls.SelectableItemsView.SelectedItemProperty, new global::Xamarin.Forms.Binding("ConnectionDateSelectedItem"));
        }
    }
}
