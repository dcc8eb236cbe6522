/*
 * Backs a chip-selection page. The constructor stores the caller's items, texts, colours and
 * continue callback. The first OnAppearing builds ItemsSource and SelectedItems from them, putting
 * a select-all chip keyed "ALL" in front when ChipsType is Filter. Selection events then go
 * through SelectionChangedCommandAsync, which recolours chip text and keeps the select-all chip in
 * step with the other chips; it uses the _selectAllChipJustProgrammaticallyTurnedOff flag to carry
 * state from one removal event to the next. The continue command filters SelectedItems into
 * FinalSelections and passes the view model to the callback, and each handler sets IsBusy and
 * reports exceptions through DisplayAlert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.ViewModels.Base;
using Mobile.ViewModels.Items;
using P42.Utils;
using Syncfusion.Buttons.XForms;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using ELLEDEX.Globalization.Resources;
using Mobile.Helpers;
using Mobile.Models.Alerts;

namespace Mobile.ViewModels
{
    public partial class ChoiceChipsPageViewModel : ViewModelBase
    {
        #region private property
        /// <summary>
        /// Guards RefreshPage so the chip list is built only on the first appearance; without it,
        /// each later appearance would insert another select-all chip into _items and reset the
        /// selection.
        /// </summary>
        bool _alreadyRun = false;
        /// <summary>
        /// Text colours are kept in fields, not bound properties, because they are written onto
        /// each item's SelectedTextColor as chips are selected or deselected.
        /// </summary>
        Color _selectedChipTextColor;
        Color _unselectedChipTextColor;
        #endregion

        #region public properties
        /// <summary>
        /// Optional callback awaited by the continue command after FinalSelections is set; when
        /// null the command only computes FinalSelections.
        /// </summary>
        Func<ChoiceChipsPageViewModel, Task> _onContinue { get; }
        /// <summary>
        /// The constructor assigns the caller's list itself, so the select-all chip that
        /// RefreshPage inserts also appears in the list the caller passed in.
        /// </summary>
        List<ChoiceChipItemViewModel> _items = new List<ChoiceChipItemViewModel>();
        public AlertNavigationProperties AlertNavigationProperties;
        /// <summary>
        /// Assigned only by the continue command, so it stays null until that command first runs.
        /// </summary>
        public List<ChoiceChipItemViewModel> FinalSelections { get; set; }   

        public string Title
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// Defaults to false and is set in RefreshPage from whether SubTitle is empty.
        /// </summary>
        public bool SubTitleIsVisible
        {
            get => Get(false);
            set => Set(value);
        }

        public string SubTitle
        {
            get => Get<string>();
            set => Set(value);
        }

        public bool InstructionsIsVisible
        {
            get => Get(false);
            set => Set(value);
        }

        public string Instructions
        {
            get => Get<string>();
            set => Set(value);
        }

        public ObservableCollection<ChoiceChipItemViewModel> ItemsSource
        {
            get => Get<ObservableCollection<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        public ObservableCollection<ChoiceChipItemViewModel> SelectedItems
        {
            get => Get<ObservableCollection<ChoiceChipItemViewModel>>();
            set => Set(value);
        }

        /// <summary>
        /// Reads Input until set, but the constructor always assigns it and falls back to Filter.
        /// </summary>
        public SfChipsType ChipsType
        {
            get => Get(SfChipsType.Input);
            set => Set(value);
        }

        public Color SelectedChipBackgroundColor
        {
            get => Get<Color>();
            set => Set(value);
        }

        public Color UnselectedChipBackgroundColor
        {
            get => Get<Color>();
            set => Set(value);
        }

        /// <summary>
        /// Bound to the chip group's selection-changed event; exceptions are caught inside
        /// SelectionChangedCommandAsync rather than escaping the command.
        /// </summary>
        public ICommand SelectionChangedCommand => new Command<Syncfusion.Buttons.XForms.SfChip.SelectionChangedEventArgs>(async item => await SelectionChangedCommandAsync(item));

        public string ContinueButtonText
        {
            get => Get<string>();
            set => Set(value);
        }

        /// <summary>
        /// The command parameter is ignored; the work happens in ContinueButtonCommandAsync, which
        /// reports its own exceptions.
        /// </summary>
        public ICommand ContinueButtonCommand => new Command(async item => await ContinueButtonCommandAsync());
        #endregion

        #region constructors
        public ChoiceChipsPageViewModel(List<ChoiceChipItemViewModel> items,
            string title = null,
            string subTitle = null,
            string instructions = null,
            SfChipsType? chipsType = null,
            Color? selectedChipBackgroundColor = null,
            Color? selectedChipTextColor = null,
            Color? unselectedChipBackgroundColor = null,
            Color? unselectedChipTextColor = null,
            string continueButtonText = null,
            Func<ChoiceChipsPageViewModel, Task> onContinue = null,
            AlertNavigationProperties alertNavigationProperties = null)
        {
            //Assign properties
            _items = items;
            Title = title;
            SubTitle = subTitle;
            Instructions = instructions;
            ChipsType = chipsType ?? SfChipsType.Filter;
            SelectedChipBackgroundColor = selectedChipBackgroundColor ?? ((Application.Current.RequestedTheme == OSAppTheme.Dark) ? Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor")) : Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor")));
            _selectedChipTextColor = selectedChipTextColor ?? ((Application.Current.RequestedTheme == OSAppTheme.Dark) ? ResourceHelper.GetResource<Color>("DarkPrimaryTextColorSf") : ResourceHelper.GetResource<Color>("DarkPrimaryTextColorSf"));
            UnselectedChipBackgroundColor = unselectedChipBackgroundColor ?? ((Application.Current.RequestedTheme == OSAppTheme.Dark) ? ResourceHelper.GetResource<Color>("LightPrimaryBackgroundColorSf") : ResourceHelper.GetResource<Color>("LightPrimaryBackgroundColorSf"));
            // The unselected text colour depends on the theme when not supplied: a fixed hex
            // colour in dark mode, otherwise the LightPrimaryTextColorSf resource.
            _unselectedChipTextColor = unselectedChipTextColor ?? ((Application.Current.RequestedTheme == OSAppTheme.Dark) ? Color.FromHex("#444444") : ResourceHelper.GetResource<Color>("LightPrimaryTextColorSf"));
            // Falls back to the localized continue label when no text is given.
            ContinueButtonText = continueButtonText ?? Resource.Global_Button_Continue;
            _onContinue = onContinue;
            AlertNavigationProperties = alertNavigationProperties;
        }
        #endregion

        #region Events Handlers

        /// <summary>
        /// Async void because it overrides an event handler, so every exception is caught here and
        /// shown as an alert. RefreshPage finishes synchronously, so IsBusy is true only briefly.
        /// </summary>
        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;
                await RefreshPage();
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

        #endregion
        #region private constants
        /// <summary>
        /// Marks the synthetic select-all chip, and both the selection logic and the
        /// FinalSelections filter test against it. A caller item with this key would be treated as
        /// the select-all chip and left out of FinalSelections.
        /// </summary>
        const string SELECTALLKEY = "ALL";
        #endregion
        #region private methods

        /// <summary>
        /// Set when the handler removes the select-all chip itself because another chip was
        /// deselected. The next removal of the select-all chip reads the flag, skips clearing the
        /// selection and resets it. Example: with A, B and ALL selected, deselecting A drops ALL
        /// without clearing B.
        /// </summary>
        bool _selectAllChipJustProgrammaticallyTurnedOff = false;

        async Task SelectionChangedCommandAsync(Syncfusion.Buttons.XForms.SfChip.SelectionChangedEventArgs args)
        {
            try
            {
                IsBusy = true;

                #region added
                // Additions are checked first, so an event that carries both an added and a
                // removed item is handled only as an addition.
                if(args.AddedItem is not null)
                {
                    var addedItems = new List<ChoiceChipItemViewModel>();
                    // AddedItem may arrive as a whole collection or as a single chip; both cases
                    // go into addedItems, and any other type leaves the list empty so nothing
                    // changes.
                    object potentialItems = args.AddedItem as ObservableCollection<ChoiceChipItemViewModel>;
                    if (potentialItems is not null)
                    {
                        addedItems = (potentialItems as ObservableCollection<ChoiceChipItemViewModel>).ToList();
                    }
                    else
                    {
                        potentialItems = args.AddedItem as ChoiceChipItemViewModel;
                        if (potentialItems is not null)
                            addedItems.Add(potentialItems as ChoiceChipItemViewModel);
                    }
                    // Example: selecting ALL while B is already selected adds every other
                    // ItemsSource chip except B, so SelectedItems gets no duplicates.
                    foreach(var addedItem in addedItems)
                    {
                        addedItem.SelectedTextColor = _selectedChipTextColor;

                        //if the SelectAll chip
                        if (addedItem.Key == SELECTALLKEY)
                        {
                            //add everything else
                            SelectedItems.AddRange(ItemsSource.Where(x => x.Key != addedItem.Key && !SelectedItems.Contains(x)));
                        }
                    }
                   
                }
                #endregion

                #region removed
                else if(args.RemovedItem is not null)
                {
                    // RemovedItem is cast directly, so a value that is not a chip throws and is
                    // reported by the catch below.
                    var removedItem = (ChoiceChipItemViewModel)args.RemovedItem;
                    removedItem.SelectedTextColor = _unselectedChipTextColor;

                    if (removedItem.Key == SELECTALLKEY)
                    {
                        if (_selectAllChipJustProgrammaticallyTurnedOff == false)
                        {
                            // ToList takes a snapshot of the matches so SelectedItems can be
                            // changed while the loop runs.
                            foreach (var item in SelectedItems.Where(x => x.Key != removedItem.Key).ToList())
                                SelectedItems.Remove(item);
                        }
                        else
                        {
                            _selectAllChipJustProgrammaticallyTurnedOff = false;
                        }
                    }

                    //if NOT the SelectAll chip
                    else
                    {
                        //if SelectAll was selected
                        var selectAllItem = SelectedItems.Where(x => x.Key == SELECTALLKEY).FirstOrDefault();
                        if (selectAllItem is not null)
                        {
                            //must set this flag so that not all items get removed when processing the SelectAll
                            //which will get fired next
                            _selectAllChipJustProgrammaticallyTurnedOff = true;
                            // Deselecting any single chip means not everything is selected, so the
                            // select-all chip is removed as well.
                            SelectedItems.Remove(selectAllItem);
                        }
                    }
                }
                #endregion

                else
                {
                    // An event with neither an added nor a removed item is treated as an error and
                    // shown as an alert.
                    throw new Exception("Neither AddedItem nor RemovedItem recognized in SelectionChangedEventArgs");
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
        async Task ContinueButtonCommandAsync()
        {
            try
            {
                IsBusy = true;

                //Create the final list of selected chips, without the "Select All" option
                FinalSelections = SelectedItems.Where(x => x.Key != SELECTALLKEY && !String.IsNullOrWhiteSpace(x.Key)).ToList();

                // FinalSelections is assigned before the callback runs, so the callback can read
                // it from the view model it receives. Chips with blank keys are also left out of
                // it.
                if (_onContinue is not null)
                    await _onContinue(this);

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
        /// <summary>
        /// Does only synchronous work and returns a completed Task so OnAppearing can await it.
        /// </summary>
        Task RefreshPage()
        {
            if (_alreadyRun == false)
            {
                _alreadyRun = true;

                // The constructor defaults ChipsType to Filter, so without a chipsType argument
                // the SelectAll chip is added.
                if (ChipsType == SfChipsType.Filter)
                {
                    var selectAllItem = new ChoiceChipItemViewModel
                    {
                        Key = SELECTALLKEY,
                        DisplayText = Resource.Mobile_ChoiceChipsPageViewModel_SelectAllDisplay
                    };

                    // Inserting at index 0 puts select-all first: items [A, B] become [ALL, A, B],
                    // while an empty list gets it as its only chip.
                    if (_items.Count == 0)
                        _items.Add(selectAllItem);
                    else
                        _items.Insert(0, selectAllItem);
                }

                var preSelectedItems = new List<ChoiceChipItemViewModel>();

                foreach (var item in _items)
                {
                    // Shown only when the text is non-empty; because these are set inside the
                    // loop, an empty chip list leaves both hidden.
                    SubTitleIsVisible = string.IsNullOrEmpty(SubTitle) ? false : true;
                    InstructionsIsVisible = string.IsNullOrEmpty(Instructions) ? false : true;
                    // Every chip, including preselected ones, starts with the unselected text
                    // colour.
                    item.SelectedTextColor = (Application.Current.RequestedTheme == OSAppTheme.Dark) ? _unselectedChipTextColor : _unselectedChipTextColor;
                    // The icon is shown only for chips whose IconText is not blank.
                    item.IconIsVisible = string.IsNullOrWhiteSpace(item.IconText) ? false : true;

                    if (item.PreSelected)
                        preSelectedItems.Add(item);
                }

                // Both collections are created once, after every item is prepared. SelectedItems
                // holds the same item instances as ItemsSource, which the Contains and Remove
                // calls in the selection handler rely on.
                ItemsSource = new ObservableCollection<ChoiceChipItemViewModel>(_items);
                SelectedItems = new ObservableCollection<ChoiceChipItemViewModel>(preSelectedItems);
            }

            return Task.CompletedTask;
        }

#endregion


    }
}
