/*
 * Holds the state for the GalvoNia flow's service date step, where the user picks a stop date, a
 * start date, or both, from choice chips. Each date has a visibility flag, a selected item, the
 * list of choices and a validation message string, and outside code fills all four. The
 * constructor wires a progress bar labelled with the start, moving and stop date resources, and a
 * button bar that owns the navigation callbacks. The appearing callback runs each time the page
 * appears.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;
using Mobile.Attributes;
using Mobile.Models.StartStopTransfer.GalvoNia;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.StartStopTransfer.Controls;

namespace Mobile.ViewModels.StartStopTransfer.GalvoNia
{
    public class GalvoNiaServiceDatePageViewModel : ViewModelBase
    {
        #region Property Backers
        /// <summary>
        /// This is a plain field that this class never reads or writes. It does not pass through
        /// the base class's Set.
        /// </summary>
        public bool AlreadyRunOnce;

        public string ProcessTitle { get => Get<string>(); set => Set(value); }
        public string Title { get => Get<string>(); set => Set(value); }

        public StartStopTransferProgressBarViewModel ProgressBarVm { get => Get<StartStopTransferProgressBarViewModel>(); set => Set(value); }
        /// <summary>
        /// Button callbacks receive this page instance because the bar is generic over this type.
        /// </summary>
        public StartStopTransferButtonBarViewModel<GalvoNiaServiceDatePageViewModel> ButtonBarVm { get => Get<StartStopTransferButtonBarViewModel<GalvoNiaServiceDatePageViewModel>>(); set => Set(value); }
        #endregion

        #region Date Properties

        /// <summary>
        /// Together with ShowConnectionDateInfo, this flag lets outside code show only the stop
        /// date, only the start date, or both.
        /// </summary>
        public bool ShowDisconnectionDateInfo { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// The Display attribute names a resource key on Resource, so the property's displayed name
        /// comes from the localized stop date text.
        /// </summary>
        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.Global_Text_Stop_Date),
            ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel DisconnectionDateSelectedItem {
            get => Get<ChoiceChipItemViewModel>();
            set => Set(value);
        }

        /// <summary>
        /// These are the choices offered for the stop date, supplied from outside.
        /// DisconnectionDateSelectedItem is expected to be one of them.
        /// </summary>
        public ObservableCollection<ChoiceChipItemViewModel> DisconnectionDateItemsSource {
            get => Get<ObservableCollection<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        /// <summary>
        /// This message is held separately from the selected item, so the view can bind to it
        /// directly.
        /// </summary>
        public string DisconnectionDateSelectedItemValidation { get => Get<string>(); set => Set(value); }

        public bool ShowConnectionDateInfo { get => Get<bool>(); set => Set(value); }

        /// <summary>
        /// Same pattern as the stop date, using the localized start date text as the display name.
        /// </summary>
        [RequiredSelectedItem]
        [Display(Name = nameof(Resource.Global_Text_Start_Date),
            ResourceType = typeof(Resource))]
        public ChoiceChipItemViewModel ConnectionDateSelectedItem {
            get => Get<ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public ObservableCollection<ChoiceChipItemViewModel> ConnectionDateItemsSource {
            get => Get<ObservableCollection<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string ConnectionDateSelectedItemValidation { get => Get<string>(); set => Set(value); }

        #endregion

        #region Delegate Backers

        /// <summary>
        /// Stays null when the caller omits onAppearing.
        /// </summary>
        private Func<GalvoNiaServiceDatePageViewModel, Task> _onAppearing = null;

        #endregion


        #region Constructors + Destructors

        public GalvoNiaServiceDatePageViewModel(
            GalvoNiaStartStopTransferProcessModel processModel,
            string processTitle = null,
            string pageTitle = null,
            string cancelButtonText = null,
            string previousButtonText = null,
            string nextButtonText = null,
            Func<GalvoNiaServiceDatePageViewModel, Task> onAppearing = null,
            Func<GalvoNiaServiceDatePageViewModel, Task> onCancel = null,
            Func<GalvoNiaServiceDatePageViewModel, Task> onPrevious = null,
            Func<GalvoNiaServiceDatePageViewModel, Task> onNext = null,
            bool showCancelButton = true,
            bool showPreviousButton = true,
            bool showNextButton = true)
        {
            ProcessTitle = processTitle;
            Title = pageTitle;

            _onAppearing = onAppearing;
            // The first and last arguments are null. The three resource strings are passed in
            // start, moving, stop order.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(
                    processModel,
                    null,
                    Resource.StartStopPelvelia_Start_Service_Date,
                    Resource.StartStopPelvelia_Moving_Dates,
                    Resource.StartStopPelvelia_Stop_Service_Date,
                    null);
            // The navigation callbacks and button texts go only into the button bar, so this class
            // keeps no reference to onCancel, onPrevious or onNext.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<GalvoNiaServiceDatePageViewModel>(
                this,
                null,
                cancelButtonText,
                previousButtonText,
                nextButtonText,
                null,
                onCancel,
                onPrevious,
                onNext,
                false,
                showCancelButton,
                showPreviousButton,
                showNextButton,
                true);
        }

        #endregion

        #region Override Functions + Command Functions + Event Delegates

        /// <summary>
        /// Passes this instance to the stored appearing callback. As an async void override it is
        /// not awaited by its caller.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e) => await Invoke<GalvoNiaServiceDatePageViewModel>(_onAppearing, this);

        #endregion
    }
}
