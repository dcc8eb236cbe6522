/*
 * Connects the auto-pay enrollment page to its view model. It listens for view-model property
 * changes and wizard bar layout and button events. It copies entry text from the view model into
 * the account-number and password entry controls, and it blocks the back button while the back
 * freezer is shown. The subscribe and unsubscribe methods must be called as a pair so the handlers
 * are not left attached.
 */
#pragma warning disable XLS0411 // Controls bound to ViewModel are uninitialized

using System;
using System.ComponentModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.Models;
using Mobile.ViewModels.Controls;
using Mobile.ViewModels.Utilities;
using Mobile.Utilities;

using ELLEDEX.Shared.DataModel;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AutoPayEnrollPage : ContentPage
    {
        //-----------------------------------------------

        #region Handle VM change events ..

        private void Subscribe_VmPropertyChanged()
        {
            // The wizard bar handlers are attached through _vm, so _vm and its WizardBarVm must
            // already be set when this runs.
            _vm.PropertyChanged += ViewModel_PropertyChanged;

            _vm.WizardBarVm.LayoutChanged += WizardBarVm_LayoutChanged;
            _vm.WizardBarVm.ButtonChanged += WizardBarVm_ButtonChanged;
        }
        /// <summary>
        /// Only one branch runs for each notification. The properties ending in TextChanged act as
        /// signals: each one either triggers an analysis method or copies the view model's current
        /// text into the matching entry control.
        /// </summary>
        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //
            // Any property change signaled by the vm that affects how
            // a control is presented...
            //
            // Ex:  Password entry fields...
            //
            if (e.PropertyName == nameof(_vm.EntryAccountNumberTextChanged))
                AnalyzeAccountEntryText();

            else if (e.PropertyName == nameof(_vm.EntryReEnteredAccountNumberTextChanged))
                ReEnteredAccountNumberEntry.Text = _vm.EntryReEnteredAccountNumberText;

            else if (e.PropertyName == nameof(_vm.EntryPasswordTextChanged))
                AnalyzePasswordEntryText();

            else if (e.PropertyName == nameof(_vm.EntryMaskedPasswordTextChanged))
                MaskedPasswordEntry.Text = _vm.EntryMaskedPasswordText;

            else if (e.PropertyName == nameof(_vm.EntryUnMaskedPasswordTextChanged))
                UnMaskedPasswordEntry.Text = _vm.EntryUnMaskedPasswordText;

            else if (e.PropertyName == nameof(_vm.PasswordEntryIsPasswordMasked))
                AnalyzePasswordMaskToggle();

            else if (e.PropertyName == nameof(_vm.GotoAppHomeRequested))
            {
                //
                // Toggle the boolean to signal the event handler (in MasterDetailView and/or TabbedPageView)...
                //
                _vm.GotoAppHomeRequested = false;
            }
        }
        /// <summary>
        /// Removes exactly the three handlers that Subscribe_VmPropertyChanged adds, so any handler
        /// added there must also be removed here.
        /// </summary>
        private void UnSubscribe_VmPropertyChanged()
        {
            _vm.PropertyChanged -= ViewModel_PropertyChanged;

            _vm.WizardBarVm.LayoutChanged -= WizardBarVm_LayoutChanged;
            _vm.WizardBarVm.ButtonChanged -= WizardBarVm_ButtonChanged;
        }

        #endregion Handle VM change events

        //-----------------------------------------------

        #region Handle Buttons clicked...

        void BackButton_Clicked(object sender, EventArgs e)
        {
            // While the back freezer is visible, back clicks are ignored and no move to the
            // previous form is requested.
            if (_vm.BackFreezerIsVisible == true)
                return;

            else
                _vm.ExecuteGotoPrevFormCommand();
        }

        #endregion Handle Buttons clicked
    }
}
