/*
 * Connects a Xamarin.Forms page's XAML-declared pickers, entries and choice-chip containers to its
 * view model, and passes the hardware back button to the view model's back command. The
 * constructor loads the XAML and sets the translated back-button title. Each time the binding
 * context changes and a view model is present, the page sets its title and hands each view to a
 * helper. Each helper gets lambdas that pick out the view-model property, command or visibility
 * flag that view should use.
 */
using ELLEDEX.Shared.DataModels.StartStopTransfer;
using Mobile.Helpers;
using Mobile.Payloads.Navigations;
using Mobile.Pickers;
using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MServiceInfoPage : ContentPage
    {
        public C2MServiceInfoPage()
        {
            InitializeComponent();

            // Starts the page in the not-busy state, before any view model has been attached.
            IsBusy = false;
            // Xamarin shows this title on the back button of pages pushed on top of this one.
            NavigationPage.SetBackButtonTitle(this, "Common.Back".Translate());
        }

        protected override bool OnBackButtonPressed()
        {
            // With no back command, the press does nothing and the page stays open.
            ViewModel.BackCommand?.Execute(null);
            // Returning true marks the press as handled, so the default pop is not performed and
            // navigation is left to the command.
            return true;
        }

        protected override void OnBindingContextChanged()
        {
            // The base call raises BindingContextChanged for other listeners before this page
            // starts its own wiring.
            base.OnBindingContextChanged();

            // Skips all wiring when there is no view model, for example when the binding context
            // is cleared.
            if (ViewModel != null)
            {
                ViewModel.Title = "StartStopTransfer.C2M.ServiceInfoTransfer.Title".Translate();

                ShowHidePicker(
                    page: this,
                    picker: CustomerClass_Picker,
                    showHideTapGesture: ShowHidePicker_ParentStackLayout,
                    showHideBindingExp: x => x.CustomerClass_IsResOrCom,
                    bindingContext: this.ViewModel);

                // This call and the next one attach the same picker and command to both the text
                // entry and its arrow image, so a tap on either one runs
                // SelectedStartServiceLocationTappedCommand.
                ShowPicker(
                    page: this,
                    picker: SelectedStartServiceLocation_Picker,
                    touchGestureView: SelectedStartServiceLocation_Entry,
                    command: x => x.SelectedStartServiceLocationTappedCommand,
                    bindingContext: this.ViewModel);

                ShowPicker(
                    page: this,
                    picker: SelectedStartServiceLocation_Picker,
                    touchGestureView: SelectedStartServiceLocationArrow_Image,
                    command: x => x.SelectedStartServiceLocationTappedCommand,
                    bindingContext: this.ViewModel);

                // The custom-picker variant also gets the text to display and a visibility flag,
                // but it shares the tap command used by the entry and arrow.
                AddEditCustomPicker(
                  page: this,
                  picker: SelectedStartServiceLocation_CustomPicker,
                  bindingContext: this.ViewModel,
                  displayProperty: x => x.ItemDisplayText,
                  command: x => x.SelectedStartServiceLocationTappedCommand,
                  isVisibleExp: x => x.SelectedStartServiceLocation_ItemIsVisible);


                // The detail picker is shown or hidden according to ShowStartServiceInfo.
                ShowHidePicker(
                    page: this,
                    picker: SelectedStartServiceLocation_DetailPicker,
                    showHideTapGesture: ShowHideStartDetailPicker_StackLayout,
                    showHideBindingExp: x => x.ShowStartServiceInfo,
                    bindingContext: this.ViewModel);

                // The detail picker reuses the start-location tap command, so the same handler
                // serves both the location and service-type pickers.
                AddEditCustomPicker(
                        page: this,
                        picker: SelectedStartServiceLocation_DetailCustomPicker,
                        bindingContext: this.ViewModel,
                        displayProperty: x => x.ServiceTypesStarting,
                        command: x => x.SelectedStartServiceLocationTappedCommand,
                        isVisibleExp: x => x.SelectedServiceTypesStartingIsVisible);


                // Each of the four chip containers gets the same set of three: its items source,
                // its selected item and the validation for that selection.
                AddEditChoiceChipItemContainer(
                        page: this,
                        binding: ViewModel,
                        container: ConnectionDate_ChoiceChipContainer,
                        choiceChipItemsSource: x => x.ConnectionDateItemsSource,
                        selectedItem: x => x.ConnectionDateSelectedItem,
                        selectedItemValidation: x => x.ConnectionDateSelectedItemValidation);

                AddEditChoiceChipItemContainer(
                        page: this,
                        binding: ViewModel,
                        container: OwnProperty_ChoiceChipContainer,
                        choiceChipItemsSource: x => x.OwnPropertyItemsSource,
                        selectedItem: x => x.OwnPropertySelectedItem,
                        selectedItemValidation: x => x.OwnPropertySelectedItemValidation);

                AddEditChoiceChipItemContainer(
                        page: this,
                        binding: ViewModel,
                        container: DogsAtAddress_ChoiceChipContainer,
                        choiceChipItemsSource: x => x.DogsAtAddressItemsSource,
                        selectedItem: x => x.DogsAtAddressSelectedItem,
                        selectedItemValidation: x => x.DogsAtAddressSelectedItemValidation);

                AddEditChoiceChipItemContainer(
                        page: this,
                        binding: ViewModel,
                        container: PaperlessBilling_ChoiceChipContainer,
                        choiceChipItemsSource: x => x.PaperlessBillingItemsSource,
                        selectedItem: x => x.PaperlessBillingSelectedItem,
                        selectedItemValidation: x => x.PaperlessBillingSelectedItemValidation);
            }
        }
    }
}
