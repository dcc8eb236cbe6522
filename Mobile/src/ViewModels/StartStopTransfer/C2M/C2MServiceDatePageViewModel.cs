/*
 * Backs a C2M page where the user picks a start date and a stop date from chip lists. Each date
 * has a selected item marked with a required-selection attribute and a resource display name, a
 * list of chips to choose from, and a separate validation-message string. The page does nothing by
 * itself. The appearing callback is kept in a field and run from OnAppearing. The cancel, previous
 * and next callbacks go to the button bar child. Every callback takes this view model, so its
 * owner can fill the lists, read the choices and move the flow on. Most values live in the base
 * class store through Get and Set; AlreadyRunOnce is the exception.
 */
using Mobile.Helpers;
using Mobile.ViewModels.StartStopTransfer.Controls;
using ELLEDEX.Globalization.Resources;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace Mobile.ViewModels.StartStopTransfer.C2M
{
    public class C2MServiceDatePageViewModel : Base.ViewModelBase
    {
        #region Private Fields

        /// <summary>
        /// Appearing handler from the constructor, null by default; it is stored here because,
        /// unlike the cancel, previous and next callbacks, it is not passed to the button bar.
        /// </summary>
        Func<C2MServiceDatePageViewModel, Task> _onAppearing = null;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Only processModel is required: the titles, button texts and callbacks default to null,
        /// and each button is shown unless its flag is false.
        /// </summary>
        public C2MServiceDatePageViewModel
        (
            Models.StartStopTransfer.C2M.C2MStartStopTransferProcessModel processModel,
            string processTitle = null,
            string pageTitle = null,
            string cancelButtonText = null,
            string previousButtonText = null,
            string nextButtonText = null,
            Func<C2MServiceDatePageViewModel, Task> onAppearing = null,
            Func<C2MServiceDatePageViewModel, Task> onCancel = null,
            Func<C2MServiceDatePageViewModel, Task> onPrevious = null,
            Func<C2MServiceDatePageViewModel, Task> onNext = null,
            bool showCancelButton = true,
            bool showPreviousButton = true,
            bool showNextButton = true
        )
        {
            ProcessTitle = processTitle;
            Title = pageTitle;
            _onAppearing = onAppearing;

            // The process model, a null and three localized step labels are passed by position;
            // these labels differ from the ones the service-info page gives its progress bar.
            ProgressBarVm = new StartStopTransferProgressBarViewModel(processModel, null, Resource.StartStopPelvelia_Start_Service_Date, Resource.StartStopPelvelia_Moving_Dates, Resource.StartStopPelvelia_Stop_Service_Date);
            // This instance is passed with the callbacks typed on this class; the two nulls and
            // the false fill positional slots whose meaning belongs to the button bar's
            // constructor.
            ButtonBarVm = new StartStopTransferButtonBarViewModel<C2MServiceDatePageViewModel>(this, null, cancelButtonText, previousButtonText, nextButtonText, null, onCancel, onPrevious, onNext, false, showCancelButton, showPreviousButton, showNextButton);
        }

        /// <summary>
        /// A plain public field, not a Get/Set property like the others, so it sits outside the
        /// base-class value store; no code in this class reads or writes it.
        /// </summary>
        public bool AlreadyRunOnce;

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Awaits Invoke with the stored appearing callback and this instance, each time the base
        /// class calls OnAppearing; a null callback is passed on as is.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e) => await this.Invoke<C2MServiceDatePageViewModel>(_onAppearing, this);

        #endregion Protected Methods

        #region Public Properties

        public string ProcessTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        public string Title
        {
            get => Get<string>();
            set => Set(value);
        }

        public StartStopTransferProgressBarViewModel ProgressBarVm
        {
            get => Get<StartStopTransferProgressBarViewModel>();
            set => Set(value);
        }


        public StartStopTransferButtonBarViewModel<C2MServiceDatePageViewModel>
                                                  ButtonBarVm
        {
            get => Get<StartStopTransferButtonBarViewModel<C2MServiceDatePageViewModel>>();
            set => Set(value);
        }

        /// <summary>
        /// Each option flag is stored on its own: IsStartOrTransfer and IsDisconnectOrTransfer are
        /// not computed from the single flags, so whoever sets the options has to set the combined
        /// flags too.
        /// </summary>
        public bool ServiceOption_IsStart
        {
            get => Get(false);
            set => Set(value);
        }

        public bool ServiceOption_IsTransfer
        {
            get => Get(false);
            set => Set(value);
        }

        public bool ServiceOption_IsDisconnect
        {
            get => Get(false);
            set => Set(value);
        }

        public bool ServiceOption_IsStartOrTransfer
        {
            get => Get(false);
            set => Set(value);
        }

        public bool ServiceOption_IsDisconnectOrTransfer
        {
            get => Get(false);
            set => Set(value);
        }

        #region Stop Service Date

        /// <summary>
        /// Stop-date chip selection; with DisconnectionDateItemsSource and
        /// DisconnectionDateSelectedItemValidation it forms the same triple that the start date
        /// uses below.
        /// </summary>
        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.Global_Text_Stop_Date), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel DisconnectionDateSelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                DisconnectionDateItemsSource
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string DisconnectionDateSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Stop Service Date

        #region Start Service Date

        /// <summary>
        /// Start-date selection, built the same way as the stop date, with its own chip list and
        /// validation string.
        /// </summary>
        [Attributes.RequiredSelectedItem]
        [Display(Name = nameof(Resource.Global_Text_Start_Date), ResourceType = typeof(Resource))]
        public ViewModels.Items.ChoiceChipItemViewModel ConnectionDateSelectedItem
        {
            get => Get<ViewModels.Items.ChoiceChipItemViewModel>();
            set => Set(value);
        }

        public System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>
                                ConnectionDateItemsSource
        {
            get => Get<System.Collections.ObjectModel.ObservableCollection<ViewModels.Items.ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public string ConnectionDateSelectedItemValidation
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion Start Service Date

        #endregion Public Properties

    }
}
