/*
 * Loads one question set for an action item from the resource API, shows each question as an
 * answer form, and submits the changed answers. OnAppearing and the pull-to-refresh command both
 * go through RefreshPage. RefreshPage fetches once unless a rebuild is forced, and it keeps the
 * MeterGroupQuestionSetId that DoneCommandAsync stamps onto every submitted answer, so a
 * successful refresh has to come before Done. DoneCommandAsync validates all forms, posts only
 * changed answers, and runs the onDone callback only after the server reports success. Failures in
 * each path are turned into an alert rather than escaping.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Models.PropertyInfo;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using ELLEDEX.Globalization.Resources;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    public class ActionQuestionSetPageViewModel : ViewModelBase
    {
        public ActionItemViewModel ActionItemVm { get; private set; }
        public int MeterGroupQuestionSetId { get; private set; }
        private readonly ResourceAPI _resourceApi;

        private bool _alreadyRun = false;

        public bool OverlayIsVisible
        {
            get => Get(false);
            set => Set(value, retainValue: false);
        }
        public string Title
        {
            get => Get(default(string));
            set => Set(value, retainValue: false);
        }
        public bool RefreshViewIsEnabled
        {
            get => Get(false);
            set => Set(value, retainValue: false);
        }
        public bool RefreshViewIsRefreshing
        {
            get => Get(false);
            set => Set(value, retainValue: false);
        }
        public ICommand RefreshViewCommand => new Command(async item => await RefreshViewCommandAsync());

        public string HeaderTitle
        {
            get => Get(default(string));
            set => Set(value, retainValue: false);
        }
        public string HeaderDescription
        {
            get => Get(default(string));
            set => Set(value, retainValue: false);
        }

        /// <summary>
        /// Called with this view model after the answers are saved successfully; when it is null, a
        /// successful save leaves the page as it is.
        /// </summary>
        private readonly Func<ActionQuestionSetPageViewModel, Task> _onDone;

        public ObservableCollection<QuestionSetItemViewModel> QuestionSetItemsSource
        {
            get => Get(default(ObservableCollection<QuestionSetItemViewModel>));
            set => Set(value, retainValue: false);
        }
        public ICommand DoneCommand => new Command(async () => await DoneCommandAsync());

        public string DoneButtonText { get; set; }

        public ActionQuestionSetPageViewModel(ActionItemViewModel actionItemVm, string title, string doneButtonText, Func<ActionQuestionSetPageViewModel, Task> onDone)
        {
            // The API client captures the user token current at construction, and both the fetch
            // and the save use it.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            ActionItemVm = actionItemVm;
            Title = title;
            DoneButtonText = doneButtonText;
            _onDone = onDone;
        }

        /// <summary>
        /// This runs as an async void event handler, so every exception is caught here and shown as
        /// an alert; the finally block clears the overlay and busy flag even when loading fails.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                OverlayIsVisible = true;

                //refresh the page
                await RefreshPage(forceRebuildItems: false);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                OverlayIsVisible = false;
                IsBusy = false;
            }
        }

        private async Task RefreshViewCommandAsync()
        {
            try
            {
                await RefreshPage(forceRebuildItems: true);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                // Clears the refresh spinner whether the reload succeeded or failed.
                RefreshViewIsRefreshing = false;
            }
        }

        private async Task DoneCommandAsync()
        {
            try
            {
                IsBusy = true;

                // Validate has already shown its own alert when anything is invalid, so an invalid
                // result just skips the save.
                var validationResult = await Validate();
                if (validationResult.IsValid())
                {
                    // Only forms reporting HasChanged are sent; if nothing changed, the request
                    // still goes out with an empty AnswerSubmits array.
                    var response = await _resourceApi.UpdateActionQuestionSet(GlobalSettings.Instance.SelectedProperty.Id, new UpdateQuestionSetRequest
                    {
                        AnswerSubmits = QuestionSetItemsSource.Where(x => x.QuestionAnswerFormVm.HasChanged()).Select(x => new MeterGroupQuestionAnswerSubmit
                        {
                            MeterGroupQuestionSetId = MeterGroupQuestionSetId,
                            QuestionId = x.QuestionAnswerFormVm.QuestionItem.QuestionId,
                            Answer = x.QuestionAnswerFormVm.GetAnswer()
                        }).ToArray()
                    });

                    // A failed save becomes an exception, so the catch shows it and _onDone is not
                    // run; the empty-string fallback keeps the message non-null.
                    if (!response.Success)
                        throw new Exception(response.ErrorMessage ?? "");

                    if (_onDone != null)
                        await _onDone(this);
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task RefreshPage(bool forceRebuildItems = false)
        {
            // The first OnAppearing passes this gate and sets _alreadyRun, a later OnAppearing
            // returns here without fetching, and the refresh command passes forceRebuildItems true
            // so it always reloads. The flag is set before the request, so a failed first load is
            // retried only through the refresh command.
            if (!_alreadyRun || forceRebuildItems)
            {
                _alreadyRun = true;
            }
            else
            {
                return;
            }

            // QuestionSetId is nullable; without it no request is made.
            if (ActionItemVm.QuestionSetId == null)
                throw new Exception("QuestionSetId not set");

            var response = await _resourceApi.GetActionQuestionSet(GlobalSettings.Instance.SelectedProperty.Id, new GetQuestionSetRequest
            {
                QuestionSetId = ActionItemVm.QuestionSetId.Value
            });

            // Any status other than Success aborts the refresh before anything is assigned,
            // leaving the header and list from an earlier load in place.
            if (response.Status != ELLEDEX.Shared.DataModel.Enumerations.Property.GetQuestionSetResponseStatus.Success)
                throw new Exception($"{response.ErrorMessage} ({response.Status})");

            if (response.QuestionSetItem == null)
                throw new Exception("QuestionSetItem not set");

            // Kept for DoneCommandAsync, which attaches it to every answer it submits.
            MeterGroupQuestionSetId = response.QuestionSetItem.MeterGroupQuestionSetId;
            HeaderTitle = response.QuestionSetItem.QuestionSetTitle;
            HeaderDescription = response.QuestionSetItem.QuestionSetDescription;

            var questionSetItemsSource = response.QuestionSetItem.Questions.Select(q => new QuestionSetItemViewModel
            {
                QuestionText = q.QuestionText,
                QuestionAnswerFormVm = new Controls.QuestionAnswerFormViewModel(q)
            });

            // On a forced rebuild the whole collection is replaced with fresh form view models
            // built from the fetched questions, so edits not yet submitted are dropped.
            QuestionSetItemsSource = new ObservableCollection<QuestionSetItemViewModel>(questionSetItemsSource);
        }

        private async Task<Validations.ValidateResult> Validate()
        {
            // Collects the failures of every form rather than stopping at the first, so the single
            // alert below can list them all together through BuildMessage.
            var result = new Validations.ValidateResult();

            foreach (var x in QuestionSetItemsSource)
            {
                var validationResult = x.QuestionAnswerFormVm.Validate();
                if (!validationResult.IsValid())
                {
                    result.Exceptions.AddRange(validationResult.Exceptions);
                }
            }

            if (!result.IsValid())
                await DisplayAlert(Resource.Mobile_ActionQuestionSetPageViewModel_ValidationModalHeader, result.BuildMessage(), Resource.Global_Button_OK_Uppercase);

            return result;
        }
    }
}
