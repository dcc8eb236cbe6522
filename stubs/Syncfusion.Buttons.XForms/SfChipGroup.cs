// Stand-in for Syncfusion.XForms.Buttons.SfChipGroup and SfChipsType (Syncfusion Xamarin Buttons):
// a ContentView that puts one chip per item of ItemsSource into its ChipLayout, a Button showing
// the item's DisplayMemberPath, or the ItemTemplate's view when one is set. In a Choice group a
// tapped chip becomes the SelectedItem (a Filter group picks through SelectedItems, as
// CustomChipGroup does); every change of SelectedItem raises SelectionChanged.
// Selected chips (SelectedItem or in SelectedItems) take SelectedChipBackgroundColor.
using System;
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;
using SelectionChangedEventArgs = Syncfusion.Buttons.XForms.SfChip.SelectionChangedEventArgs;

namespace Syncfusion.XForms.Buttons
{
    public enum SfChipsType
    {
        Input,
        Choice,
        Filter
    }

    public class SfChipGroup : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(SfChipGroup), null, propertyChanged: OnCollectionChanged);

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(
            nameof(SelectedItem), typeof(object), typeof(SfChipGroup), null, BindingMode.TwoWay, propertyChanged: OnSelectedItemChanged);

        public static readonly BindableProperty SelectedItemsProperty = BindableProperty.Create(
            nameof(SelectedItems), typeof(IList), typeof(SfChipGroup), null, BindingMode.TwoWay, propertyChanged: OnCollectionChanged);

        public static readonly BindableProperty TypeProperty = BindableProperty.Create(
            nameof(Type), typeof(SfChipsType), typeof(SfChipGroup), SfChipsType.Input);

        public static readonly BindableProperty ChipBackgroundColorProperty = BindableProperty.Create(
            nameof(ChipBackgroundColor), typeof(Color), typeof(SfChipGroup), Color.Default, propertyChanged: OnLookChanged);

        public static readonly BindableProperty SelectedChipBackgroundColorProperty = BindableProperty.Create(
            nameof(SelectedChipBackgroundColor), typeof(Color), typeof(SfChipGroup), Color.Default, propertyChanged: OnLookChanged);

        Layout<View> _chipLayout;
        DataTemplate _itemTemplate;
        string _displayMemberPath;

        public SfChipGroup()
        {
            ChipLayout = new FlexLayout { Wrap = FlexWrap.Wrap };
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public IList SelectedItems
        {
            get => (IList)GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }

        public SfChipsType Type
        {
            get => (SfChipsType)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public Color ChipBackgroundColor
        {
            get => (Color)GetValue(ChipBackgroundColorProperty);
            set => SetValue(ChipBackgroundColorProperty, value);
        }

        public Color SelectedChipBackgroundColor
        {
            get => (Color)GetValue(SelectedChipBackgroundColorProperty);
            set => SetValue(SelectedChipBackgroundColorProperty, value);
        }

        public Layout<View> ChipLayout
        {
            get => _chipLayout;
            set
            {
                _chipLayout = value;
                Content = value;
                Render();
            }
        }

        public DataTemplate ItemTemplate
        {
            get => _itemTemplate;
            set
            {
                _itemTemplate = value;
                Render();
            }
        }

        public string DisplayMemberPath
        {
            get => _displayMemberPath;
            set
            {
                _displayMemberPath = value;
                Render();
            }
        }

        /// <summary>
        /// Nothing here reads CornerRadius, so every chip keeps its default corners, unlike
        /// Syncfusion's SfChipGroup, which rounds each chip by it.
        /// </summary>
        public Thickness CornerRadius { get; set; }

        public Thickness ChipPadding { get; set; }

        /// <summary>
        /// Nothing here reads SelectionIndicatorColor, so selected chips show no indicator in it,
        /// unlike Syncfusion's control, which colors the selection indicator with it.
        /// </summary>
        public Color SelectionIndicatorColor { get; set; }

        static void OnCollectionChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var group = (SfChipGroup)bindable;
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= group.OnItemsChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += group.OnItemsChanged;
            group.Render();
        }

        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var group = (SfChipGroup)bindable;
            group.Render();
            group.RaiseSelectionChanged(newValue, oldValue);
        }

        static void OnLookChanged(BindableObject bindable, object oldValue, object newValue) => ((SfChipGroup)bindable).Render();

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Render();

        void Render()
        {
            if (_chipLayout == null)
                return;
            _chipLayout.Children.Clear();
            if (ItemsSource == null)
                return;
            foreach (var item in ItemsSource)
            {
                View chip;
                if (_itemTemplate != null)
                {
                    chip = (View)_itemTemplate.CreateContent();
                    chip.BindingContext = item;
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (sender, e) => OnChipTapped(item);
                    chip.GestureRecognizers.Add(tap);
                }
                else
                {
                    var button = new Button { Text = Display(item), Padding = ChipPadding };
                    button.Clicked += (sender, e) => OnChipTapped(item);
                    chip = button;
                }
                var selected = Equals(item, SelectedItem) || (SelectedItems?.Contains(item) ?? false);
                chip.BackgroundColor = selected ? SelectedChipBackgroundColor : ChipBackgroundColor;
                _chipLayout.Children.Add(chip);
            }
        }

        /// <summary>What a tap on an item's chip does: in a Choice group the item becomes the SelectedItem.</summary>
        protected virtual void OnChipTapped(object item)
        {
            // Only a Choice group reacts to a tap in this stub, and it does so by replacing
            // SelectedItem. In Syncfusion's control, a tap in a Filter group also adds the item to
            // SelectedItems or removes it. Here that is left to subclasses.
            if (Type == SfChipsType.Choice)
                SelectedItem = item;
        }

        /// <summary>Raises SelectionChanged for an item added to or removed from the selection.</summary>
        protected void RaiseSelectionChanged(object addedItem, object removedItem)
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs { AddedItem = addedItem, RemovedItem = removedItem });
        }

        string Display(object item)
        {
            if (item == null || string.IsNullOrEmpty(_displayMemberPath))
                return item?.ToString();
            return item.GetType().GetProperty(_displayMemberPath)?.GetValue(item)?.ToString();
        }
    }
}
