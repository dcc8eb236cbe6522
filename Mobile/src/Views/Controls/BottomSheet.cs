/*
 * Lays out a view in one grid with two star-sized rows: the main content on top and a framed sheet
 * below, with the split taken from PercentageHeightMainPage. A pan on the sheet moves it only
 * through TranslationY, so the rows keep their sizes and the sheet slides over the main content or
 * away from it. The drag bounds are read on each pan update. The split, corner radius, colour and
 * both contents are pushed into the child views when their properties change.
 */
using System;
using Xamarin.Forms;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// A page body with a drawer below it: ContentMainPage takes PercentageHeightMainPage of the
    /// height and ContentBottomSheet sits in a rounded sheet under it. Dragging the sheet moves it
    /// between MaxPercentageBottomSheetSwipe and MinPercentageBottomSheetSwipe of the height (as its
    /// top's share of the height) and raises PanStarted and PanCompleted.
    /// </summary>
    public class BottomSheet : ContentView
    {
        /// <summary>
        /// Changing this re-splits the rows at once; the two swipe bounds below have no change
        /// handler and are only read during a drag.
        /// </summary>
        public static readonly BindableProperty PercentageHeightMainPageProperty = BindableProperty.Create(
            nameof(PercentageHeightMainPage), typeof(double), typeof(BottomSheet), 0.8, propertyChanged: OnLayoutChanged);

        public static readonly BindableProperty MaxPercentageBottomSheetSwipeProperty = BindableProperty.Create(
            nameof(MaxPercentageBottomSheetSwipe), typeof(double), typeof(BottomSheet), 0.05);

        public static readonly BindableProperty MinPercentageBottomSheetSwipeProperty = BindableProperty.Create(
            nameof(MinPercentageBottomSheetSwipe), typeof(double), typeof(BottomSheet), 1d);

        public static readonly BindableProperty CornerRadiusBottomSheetProperty = BindableProperty.Create(
            nameof(CornerRadiusBottomSheet), typeof(double), typeof(BottomSheet), 0d,
            propertyChanged: (bindable, oldValue, newValue) => ((BottomSheet)bindable)._sheet.CornerRadius = (float)(double)newValue);

        public static readonly BindableProperty BackgroundBottomSheetColorProperty = BindableProperty.Create(
            nameof(BackgroundBottomSheetColor), typeof(Color), typeof(BottomSheet), Color.Default,
            propertyChanged: (bindable, oldValue, newValue) => ((BottomSheet)bindable)._sheet.BackgroundColor = (Color)newValue);

        public static readonly BindableProperty IsBottomButtonEnableProperty = BindableProperty.Create(
            nameof(IsBottomButtonEnable), typeof(bool), typeof(BottomSheet), true);

        public static readonly BindableProperty ContentMainPageProperty = BindableProperty.Create(
            nameof(ContentMainPage), typeof(View), typeof(BottomSheet), null,
            propertyChanged: (bindable, oldValue, newValue) => ((BottomSheet)bindable)._main.Content = (View)newValue);

        public static readonly BindableProperty ContentBottomSheetProperty = BindableProperty.Create(
            nameof(ContentBottomSheet), typeof(View), typeof(BottomSheet), null,
            propertyChanged: (bindable, oldValue, newValue) => ((BottomSheet)bindable)._sheet.Content = (View)newValue);

        /// <summary>
        /// No row spacing keeps the sheet's laid-out top at Height × PercentageHeightMainPage, the
        /// resting position OnPanUpdated computes from.
        /// </summary>
        readonly Grid _grid = new Grid { RowSpacing = 0 };
        readonly ContentView _main = new ContentView();
        /// <summary>
        /// Padding 0 and no shadow leave the sheet's content edge to edge; the pan recognizer sits
        /// on this frame, so only drags that start on the sheet move it.
        /// </summary>
        readonly Frame _sheet = new Frame { Padding = 0, HasShadow = false };
        /// <summary>
        /// Sheet translation when the current drag began; TotalY is measured from the drag's start,
        /// so adding it to this lets a second drag continue from where the first left the sheet
        /// instead of jumping back.
        /// </summary>
        double _panStartTranslation;

        public BottomSheet()
        {
            _grid.RowDefinitions.Add(new RowDefinition());
            _grid.RowDefinitions.Add(new RowDefinition());
            _grid.Children.Add(_main, 0, 0);
            _grid.Children.Add(_sheet, 0, 1);
            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            _sheet.GestureRecognizers.Add(pan);
            // Needed because a property's default value raises no propertyChanged, so without this
            // call the rows would keep equal 1* heights until PercentageHeightMainPage is set.
            UpdateRows();
            Content = _grid;
        }

        public event EventHandler PanStarted;
        public event EventHandler PanCompleted;

        public double PercentageHeightMainPage { get => (double)GetValue(PercentageHeightMainPageProperty); set => SetValue(PercentageHeightMainPageProperty, value); }
        public double MaxPercentageBottomSheetSwipe { get => (double)GetValue(MaxPercentageBottomSheetSwipeProperty); set => SetValue(MaxPercentageBottomSheetSwipeProperty, value); }
        public double MinPercentageBottomSheetSwipe { get => (double)GetValue(MinPercentageBottomSheetSwipeProperty); set => SetValue(MinPercentageBottomSheetSwipeProperty, value); }
        public double CornerRadiusBottomSheet { get => (double)GetValue(CornerRadiusBottomSheetProperty); set => SetValue(CornerRadiusBottomSheetProperty, value); }
        public Color BackgroundBottomSheetColor { get => (Color)GetValue(BackgroundBottomSheetColorProperty); set => SetValue(BackgroundBottomSheetColorProperty, value); }
        public bool IsBottomButtonEnable { get => (bool)GetValue(IsBottomButtonEnableProperty); set => SetValue(IsBottomButtonEnableProperty, value); }
        public View ContentMainPage { get => (View)GetValue(ContentMainPageProperty); set => SetValue(ContentMainPageProperty, value); }
        public View ContentBottomSheet { get => (View)GetValue(ContentBottomSheetProperty); set => SetValue(ContentBottomSheetProperty, value); }

        static void OnLayoutChanged(BindableObject bindable, object oldValue, object newValue) => ((BottomSheet)bindable).UpdateRows();

        void UpdateRows()
        {
            // Clamped to 0..1 so neither row gets a negative star size; with the default 0.8 the
            // rows are 0.8* and 0.2*, and a value of 1.5 gives 1* and 0*, which hides the sheet
            // row.
            var main = Math.Max(0, Math.Min(1, PercentageHeightMainPage));
            _grid.RowDefinitions[0].Height = new GridLength(main, GridUnitType.Star);
            _grid.RowDefinitions[1].Height = new GridLength(1 - main, GridUnitType.Star);
        }

        void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            switch (e.StatusType)
            {
                case GestureStatus.Started:
                    _panStartTranslation = _sheet.TranslationY;
                    PanStarted?.Invoke(this, EventArgs.Empty);
                    break;
                case GestureStatus.Running:
                    // The sheet's top stays between the highest and lowest share of the height.
                    var top = Height * PercentageHeightMainPage + _panStartTranslation + e.TotalY;
                    // Example with Height 1000, split 0.8 and start translation 0: dragging up 900
                    // gives top −100, raised to 50 (0.05 × 1000), so TranslationY becomes 50 − 800
                    // = −750; dragging down 300 gives 1100, lowered to 1000, so TranslationY is
                    // 200.
                    top = Math.Max(Height * MaxPercentageBottomSheetSwipe, Math.Min(Height * MinPercentageBottomSheetSwipe, top));
                    _sheet.TranslationY = top - Height * PercentageHeightMainPage;
                    break;
                // Both end states only raise PanCompleted; the sheet stays at its last translation
                // with no snapping.
                case GestureStatus.Completed:
                case GestureStatus.Canceled:
                    PanCompleted?.Invoke(this, EventArgs.Empty);
                    break;
            }
        }
    }
}
