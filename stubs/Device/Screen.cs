// Stand-in for the phone's screen: what the renderers would draw, as text, with a number for each
// element that shows, and the touch a tap on it would give. Read on the main thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Xamarin.Forms;

namespace MobileDevice
{
    /// <summary>One element that shows on the screen.</summary>
    public sealed class Shown
    {
        public int Index { get; internal set; }

        public string Kind { get; internal set; }

        public Element Element { get; internal set; }

        /// <summary>What a finger on it does (null: nothing).</summary>
        public Action Tap { get; internal set; }

        internal string Plain { get; set; }
    }

    public sealed class Screen
    {
        /// <summary>
        /// Item views are made once per item and kept while the item stays in ItemsSource. None are
        /// recycled or left out for being off screen, unlike the Android renderers, which make
        /// views only for the items in view and reuse them.
        /// </summary>
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> s_itemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();

        readonly StringBuilder _text = new StringBuilder();

        public List<Shown> Items { get; } = new List<Shown>();

        public string Text => _text.ToString();

        /// <summary>Reads the screen of the running app: the page on top, then the open dialog.</summary>
        public static Screen Read(DevicePlatform platform)
        {
            var screen = new Screen();
            var top = DevicePlatform.TopPage();
            if (top == null)
                screen._text.AppendLine("(no page)");
            else
                screen.ReadPage(top, false, new List<Page>());
            var dialog = platform.Dialogs.FirstOrDefault();
            if (dialog != null)
            {
                screen._text.AppendLine($"-- {dialog.Kind}: {Quote(dialog.Title)} {Quote(dialog.Message)}".TrimEnd());
                screen._text.AppendLine("   " + string.Join(" ", dialog.Buttons.Select(b => "[" + b + "]")));
            }
            return screen;
        }

        /// <summary>By AutomationId, else x:Name (the XAML sets it as StyleId), else the printed number, else the printed text.</summary>
        public Shown Find(string id)
        {
            id = id.Trim();
            var shown = Items.FirstOrDefault(s => s.Element?.AutomationId == id);
            if (shown != null)
                return shown;
            shown = Items.FirstOrDefault(s => s.Element?.StyleId == id);
            if (shown != null)
                return shown;
            if (int.TryParse(id, out int n) && n >= 1 && n <= Items.Count)
                return Items[n - 1];
            return Items.FirstOrDefault(s => string.Equals(s.Plain, id, StringComparison.OrdinalIgnoreCase));
        }

        // Containers (menu, navigation, tabs) down to the page with content; the toolbar items of all
        // of them show in its bar.
        void ReadPage(Page page, bool back, List<Page> bar)
        {
            bar.Add(page);
            switch (page)
            {
                case FlyoutPage flyout:
                    Add(flyout, "menu", flyout.IsPresented ? "open" : "closed", "menu", 0, () => flyout.IsPresented = !flyout.IsPresented);
                    ReadPage(flyout.IsPresented ? flyout.Flyout : flyout.Detail, back, bar);
                    return;
                case NavigationPage nav:
                    ReadPage(nav.CurrentPage, nav.Navigation.NavigationStack.Count > 1, bar);
                    return;
                case MultiPage<Page> tabs:
                    foreach (var tab in tabs.Children)
                        Add(tab, "tab", Quote(tab.Title) + (tab == tabs.CurrentPage ? " (selected)" : ""), tab.Title, 0, () => tabs.CurrentPage = tab);
                    ReadPage(tabs.CurrentPage, back, bar);
                    return;
            }
            _text.AppendLine($"== {page.GetType().Name}: {Quote(page.Title)}{(back ? " (back)" : "")}{(page.IsBusy ? " (busy)" : "")}");
            foreach (var item in bar.SelectMany(p => p.ToolbarItems))
                Add(item, "toolbar", Quote(item.Text) + (item.IsEnabled ? "" : " (disabled)"), item.Text, 0, () => ((IMenuItemController)item).Activate());
            // Each navigation bar shows the title view of the page its NavigationPage holds: the
            // first one with a title view, through a menu or tabs, before the next NavigationPage.
            for (int i = 0; i < bar.Count; i++)
            {
                var titleView = bar[i] is NavigationPage
                    ? bar.Skip(i + 1).TakeWhile(p => !(p is NavigationPage)).Select(NavigationPage.GetTitleView).FirstOrDefault(v => v != null)
                    : null;
                if (titleView != null)
                    Walk(titleView, 0, null);
            }
            foreach (var child in ((IElementController)page).LogicalChildren)
                Walk(child, 0, null);
        }

        void Walk(Element e, int depth, Action inherited)
        {
            if (e is VisualElement visual && !visual.IsVisible)
                return;
            var own = TapOf(e);
            var tap = own ?? inherited;
            switch (e)
            {
                case Label label:
                    var text = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                    var spanTap = label.FormattedText?.Spans.SelectMany(s => s.GestureRecognizers).OfType<TapGestureRecognizer>().FirstOrDefault();
                    // The label's whole text takes the first tap recognizer found among its spans.
                    // On a phone, each span answers only taps on its own text.
                    Add(label, "label", Quote(text), text, depth, own ?? (spanTap != null ? () => spanTap.SendTapped(label) : inherited));
                    return;
                case Button button:
                    Add(button, "button", Quote(button.Text), button.Text, depth, ((IButtonController)button).SendClicked);
                    return;
                case ImageButton imageButton:
                    Add(imageButton, "button", null, null, depth, ((IButtonController)imageButton).SendClicked);
                    return;
                case Entry entry:
                    Add(entry, "entry", Typed(entry.Text, entry.IsPassword, entry.Placeholder), entry.Text, depth, tap);
                    return;
                case Editor editor:
                    Add(editor, "editor", Typed(editor.Text, false, editor.Placeholder), editor.Text, depth, tap);
                    return;
                case Switch toggle:
                    Add(toggle, "switch", toggle.IsToggled ? "on" : "off", null, depth, () => toggle.IsToggled = !toggle.IsToggled);
                    return;
                case CheckBox check:
                    Add(check, "checkbox", check.IsChecked ? "on" : "off", null, depth, () => check.IsChecked = !check.IsChecked);
                    return;
                case RadioButton radio:
                    Add(radio, "radio", Quote(radio.Content as string) + (radio.IsChecked ? " on" : " off"), radio.Content as string, depth, () => radio.IsChecked = true);
                    return;
                case Picker picker:
                    var options = string.Join(", ", picker.Items.Select((item, i) => $"{i} {Quote(item)}"));
                    var selected = picker.SelectedIndex >= 0 ? picker.Items.ElementAtOrDefault(picker.SelectedIndex) : null;
                    var title = string.IsNullOrEmpty(picker.Title) ? "" : " (" + picker.Title + ")";
                    Add(picker, "picker", $"{Quote(selected)}{title} options: {options}".TrimStart(), selected, depth, tap);
                    return;
                case DatePicker date:
                    Add(date, "date", date.Date.ToString("yyyy-MM-dd"), null, depth, tap);
                    return;
                case TimePicker time:
                    Add(time, "time", time.Time.ToString(@"hh\:mm"), null, depth, tap);
                    return;
                case ActivityIndicator activity:
                    if (activity.IsRunning)
                        Add(activity, "busy", null, null, depth, null);
                    return;
                case WebView web:
                    Add(web, "web", Quote((web.Source as UrlWebViewSource)?.Url), null, depth, null);
                    return;
                case ListView list:
                    ReadList(list, depth, inherited);
                    return;
                case ItemsView items:
                    ReadItems(items, depth);
                    return;
            }
            if (own != null)
                Add(e, "tappable", null, null, depth++, own);
            foreach (var child in ((IElementController)e).LogicalChildren)
                Walk(child, depth, tap);
        }

        void ReadList(ListView list, int depth, Action inherited)
        {
            if (list.HeaderElement != null)
                Walk(list.HeaderElement, depth, inherited);
            // Every cell is read, whether or not it would be scrolled into view on a phone.
            var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (list.IsGroupingEnabled)
            {
                for (int g = 0; g < cells.Count; g++)
                {
                    var group = cells.GetGroup(g);
                    ReadCell(group.HeaderContent, "group", depth, null);
                    for (int i = 0; i < group.Count; i++)
                    {
                        int groupIndex = g, index = i;
                        var cell = group[i];
                        ReadCell(cell, "item", depth, () => list.NotifyRowTapped(groupIndex, index, cell));
                    }
                }
            }
            else
            {
                for (int i = 0; i < cells.Count; i++)
                {
                    int index = i;
                    var cell = cells[i];
                    ReadCell(cell, "item", depth, () => list.NotifyRowTapped(index, cell));
                }
            }
            if (list.FooterElement != null)
                Walk(list.FooterElement, depth, inherited);
        }

        void ReadCell(Cell cell, string kind, int depth, Action tap)
        {
            switch (cell)
            {
                case TextCell text:
                    Add(cell, kind, (Quote(text.Text) + " " + Quote(text.Detail)).Trim(), text.Text, depth, tap);
                    break;
                case ViewCell view:
                    Add(cell, kind, null, null, depth, tap);
                    if (view.View != null)
                        Walk(view.View, depth + 1, tap);
                    break;
                case null:
                    break;
                default:
                    Add(cell, kind, null, null, depth, tap);
                    break;
            }
        }

        // CollectionView and CarouselView: the item views their renderers would make, kept per item.
        void ReadItems(ItemsView items, int depth)
        {
            var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            var views = s_itemViews.GetOrCreateValue(items);
            foreach (var gone in views.Keys.Where(k => !source.Contains(k)).ToList())
            {
                items.RemoveLogicalChild(views[gone]);
                views.Remove(gone);
            }
            if (source.Count == 0)
            {
                if (items.EmptyView is View empty)
                    Walk(empty, depth, null);
                else if (items.EmptyView != null)
                    Add(items, "label", Quote(items.EmptyView.ToString()), items.EmptyView.ToString(), depth, null);
                return;
            }
            foreach (var item in source)
            {
                if (!views.TryGetValue(item, out var view))
                {
                    var template = items.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : items.ItemTemplate;
                    view = template?.CreateContent() as View;
                    if (view != null)
                    {
                        view.BindingContext = item;
                        items.AddLogicalChild(view);
                        views[item] = view;
                    }
                }
                var select = Select(items, item);
                if (view == null)
                {
                    Add(items, "item", Quote(item?.ToString()), item?.ToString(), depth, select);
                    continue;
                }
                Add(view, "item", null, null, depth, TapOf(view) ?? select);
                Walk(view, depth + 1, select);
            }
        }

        static Action Select(ItemsView items, object item)
        {
            if (!(items is SelectableItemsView selectable) || selectable.SelectionMode == SelectionMode.None)
                return null;
            if (selectable.SelectionMode == SelectionMode.Single)
                return () => selectable.SelectedItem = item;
            return () =>
            {
                var chosen = selectable.SelectedItems.ToList();
                if (!chosen.Remove(item))
                    chosen.Add(item);
                selectable.UpdateSelectedItems(chosen);
            };
        }

        static Action TapOf(Element e)
        {
            if (!(e is View view))
                return null;
            var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            return tap == null ? null : () => tap.SendTapped(view);
        }

        void Add(Element element, string kind, string value, string plain, int depth, Action tap)
        {
            var shown = new Shown { Index = Items.Count + 1, Kind = kind, Element = element, Tap = tap, Plain = plain };
            Items.Add(shown);
            var id = element?.AutomationId ?? element?.StyleId;
            var disabled = element is VisualElement visual && !visual.IsEnabled ? " (disabled)" : "";
            _text.AppendLine($"{new string(' ', depth * 2)}[{shown.Index}] {kind}{(id == null ? "" : " " + id)}{(string.IsNullOrEmpty(value) ? "" : ": " + value)}{disabled}");
        }

        static string Typed(string text, bool password, string placeholder)
        {
            var shown = Quote(password && text != null ? new string('*', text.Length) : text ?? "");
            return string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(placeholder) ? shown + " (" + placeholder + ")" : shown;
        }

        static string Quote(string text) => text == null ? "" : "\"" + text.Replace("\n", " ").Replace("\r", "") + "\"";
    }
}
