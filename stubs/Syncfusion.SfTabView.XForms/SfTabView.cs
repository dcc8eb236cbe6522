// Stand-in for Syncfusion.XForms.TabView.SfTabView and SfTabItem (Syncfusion Xamarin TabView): a
// ContentView showing a row of header Buttons, one per visible item (its Title), and below them
// the selected item's Content; tapping a header selects its item. The first visible item is
// selected until another is tapped, and again when the selected one is hidden.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    public class SfTabItem : BindableObject
    {
        public static readonly BindableProperty TitleFontColorProperty = BindableProperty.Create(
            nameof(TitleFontColor), typeof(Color), typeof(SfTabItem), Color.Default);

        string _title;
        View _content;
        bool _isVisible = true;

        public Color TitleFontColor
        {
            get => (Color)GetValue(TitleFontColorProperty);
            set => SetValue(TitleFontColorProperty, value);
        }

        public string Title
        {
            get => _title;
            set => Set(ref _title, value);
        }

        public View Content
        {
            get => _content;
            set => Set(ref _content, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => Set(ref _isVisible, value);
        }

        void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            field = value;
            OnPropertyChanged(propertyName);
        }
    }

    public class SfTabView : ContentView
    {
        readonly StackLayout _headers = new StackLayout { Orientation = StackOrientation.Horizontal };
        readonly ContentView _body = new ContentView();
        readonly List<SfTabItem> _watched = new List<SfTabItem>();
        SfTabItem _selected;

        public SfTabView()
        {
            Content = new StackLayout { Children = { _headers, _body } };
            Items.CollectionChanged += (sender, e) => OnItemsChanged();
        }

        public ObservableCollection<SfTabItem> Items { get; } = new ObservableCollection<SfTabItem>();

        /// <summary>
        /// Only stored in this stub: every visible header sits in one row. In Syncfusion, it sets
        /// how many headers fit across the view, and the rest scroll.
        /// </summary>
        public int VisibleHeaderCount { get; set; }

        void OnItemsChanged()
        {
            foreach (var item in _watched)
                item.PropertyChanged -= OnItemChanged;
            _watched.Clear();
            _watched.AddRange(Items);
            foreach (var item in _watched)
                item.PropertyChanged += OnItemChanged;
            Render();
        }

        void OnItemChanged(object sender, PropertyChangedEventArgs e) => Render();

        void Render()
        {
            var visible = Items.Where(item => item.IsVisible).ToList();
            if (!visible.Contains(_selected))
                _selected = visible.FirstOrDefault();
            _headers.Children.Clear();
            foreach (var item in visible)
            {
                var header = new Button { Text = item.Title, TextColor = item.TitleFontColor };
                header.Clicked += (sender, e) =>
                {
                    _selected = item;
                    Render();
                };
                _headers.Children.Add(header);
            }
            _body.Content = _selected?.Content;
        }
    }
}
