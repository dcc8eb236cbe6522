// Stand-in for Syncfusion.ListView.XForms.SfListView, GridLayout, SelectionMode and AutoFitMode
// (Syncfusion Xamarin ListView): a Grid (as the real control is) holding a StackLayout with one child view per item
// of ItemsSource, made from ItemTemplate (a ViewCell's View is used) or a Label with the item's
// text. Tapping an item selects it (SelectedItem) and runs TapCommand with the item; the item's
// own tap gestures come first. With a group descriptor in DataSource the items show under one
// GroupHeaderTemplate view per group (its context a GroupResult), in the order the groups first
// appear. A finger can't swipe here: with AllowSwiping, each item's RightSwipeTemplate view (what a
// swipe would uncover) shows under the item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Syncfusion.DataSource.Extensions;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.ListView.XForms
{
    public enum SelectionMode
    {
        Single,
        Multiple
    }

    public enum AutoFitMode
    {
        Height,
        DynamicHeight
    }

    public class GridLayout
    {
        public int SpanCount { get; set; }
    }

    public class SfListView : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(SfListView), null, propertyChanged: OnItemsSourceChanged);

        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(
            nameof(SelectedItem), typeof(object), typeof(SfListView), null, BindingMode.TwoWay);

        public static readonly BindableProperty TapCommandProperty = BindableProperty.Create(
            nameof(TapCommand), typeof(ICommand), typeof(SfListView), null);

        readonly StackLayout _items = new StackLayout { Spacing = 0 };
        DataTemplate _itemTemplate;
        Syncfusion.DataSource.DataSource _dataSource;

        public SfListView()
        {
            Children.Add(_items);
        }

        // The stand-in list is not swiped, so its swipe events keep no handlers.
        public event EventHandler<SwipeStartedEventArgs> SwipeStarted { add { } remove { } }

        public event EventHandler<SwipeEndedEventArgs> SwipeEnded { add { } remove { } }

        public event EventHandler<ResetSwipeEventArgs> SwipeReset { add { } remove { } }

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

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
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

        public DataTemplate GroupHeaderTemplate { get; set; }

        public DataTemplate RightSwipeTemplate { get; set; }

        public Syncfusion.DataSource.DataSource DataSource
        {
            get => _dataSource ?? (DataSource = new Syncfusion.DataSource.DataSource());
            set
            {
                _dataSource = value;
                value.GroupDescriptors.CollectionChanged += OnItemsChanged;
                Render();
            }
        }

        public GridLayout ItemsLayout { get; set; }

        public SelectionMode SelectionMode { get; set; }

        public AutoFitMode AutoFitMode { get; set; }

        public bool AllowSwiping { get; set; }

        /// <summary>How far a swipe opens an item (the real control's default).</summary>
        public double SwipeOffset { get; set; } = 200;

        public double ItemSize { get; set; }

        public Thickness ItemSpacing { get; set; }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var list = (SfListView)bindable;
            if (oldValue is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= list.OnItemsChanged;
            if (newValue is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += list.OnItemsChanged;
            list.Render();
        }

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Render();

        void Render()
        {
            _items.Children.Clear();
            if (ItemsSource == null)
                return;
            var descriptor = _dataSource?.GroupDescriptors.FirstOrDefault();
            if (descriptor == null)
            {
                foreach (var item in ItemsSource)
                    AddItem(item);
                return;
            }
            foreach (var group in ItemsSource.Cast<object>().GroupBy(descriptor.GetKey))
            {
                var header = Make(GroupHeaderTemplate?.CreateContent()) ?? new Label { Text = group.Key?.ToString() };
                header.BindingContext = new GroupResult { Key = group.Key, Items = group.ToList() };
                _items.Children.Add(header);
                foreach (var item in group)
                    AddItem(item);
            }
        }

        void AddItem(object item)
        {
            var view = Make(_itemTemplate?.CreateContent()) ?? new Label { Text = item?.ToString() };
            view.BindingContext = item;
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) => OnItemTapped(item);
            view.GestureRecognizers.Add(tap);
            _items.Children.Add(view);
            if (AllowSwiping && Make(RightSwipeTemplate?.CreateContent()) is View swipe)
            {
                swipe.BindingContext = item;
                _items.Children.Add(swipe);
            }
        }

        /// <summary>
        /// Opens an item's swipe view by the given offset; here each item's swipe view already shows
        /// under it, so there is nothing more to open.
        /// </summary>
        public void SwipeItem(object itemData, double swipeOffset)
        {
        }

        static View Make(object content) => content as View ?? (content as ViewCell)?.View;

        void OnItemTapped(object item)
        {
            SelectedItem = item;
            if (TapCommand?.CanExecute(item) == true)
                TapCommand.Execute(item);
        }
    }
}
