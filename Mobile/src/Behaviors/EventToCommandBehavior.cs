/*
 * Connects a view event to an ICommand. When the behavior is attached, reflection finds the named
 * event and adds OnFired through a delegate of that event's own handler type. When it is detached,
 * that same delegate is removed. The behavior copies the view's BindingContext and follows later
 * changes so that its bindable properties resolve against the page's view model. EventName has to
 * be set before attaching, because OnAttachedTo reads it only once.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Runs Command when the attached view raises the event named by EventName. The parameter is
    /// CommandParameter when set, else the event arguments passed through EventArgsConverter
    /// (else the arguments themselves). Bindings resolve against the view's BindingContext.
    /// </summary>
    public class EventToCommandBehavior : Behavior<View>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        public static readonly BindableProperty EventArgsConverterProperty =
            BindableProperty.Create(nameof(EventArgsConverter), typeof(IValueConverter), typeof(EventToCommandBehavior));

        /// <summary>
        /// The view is kept so OnBindingContextChanged can read its context again. The event info
        /// and delegate are kept so the exact delegate that was added can be removed.
        /// </summary>
        private View _associatedObject;
        private EventInfo _eventInfo;
        private Delegate _handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public IValueConverter EventArgsConverter
        {
            get => (IValueConverter)GetValue(EventArgsConverterProperty);
            set => SetValue(EventArgsConverterProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);

            _associatedObject = bindable;
            // A behavior does not take on the view's BindingContext, so it is copied here. Without
            // this copy, a bound Command would stay null and OnFired would do nothing.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;

            // Throws when the view's type has no event with that name, for example a misspelled
            // "ItemTaped" on a ListView.
            _eventInfo = bindable.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: no event '{EventName}' on {bindable.GetType().Name}");

            MethodInfo onFired = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnFired));
            // OnFired takes (object, EventArgs), so through parameter contravariance it can be
            // bound to handler types such as EventHandler<ItemTappedEventArgs>.
            _handler = onFired.CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(bindable, _handler);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            // The null check covers an attach that threw before the event was found.
            _eventInfo?.RemoveEventHandler(bindable, _handler);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            _associatedObject = null;

            base.OnDetachingFrom(bindable);
        }

        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = _associatedObject?.BindingContext;
        }

        private void OnFired(object sender, EventArgs eventArgs)
        {
            if (Command == null)
            {
                return;
            }

            // CommandParameter takes priority. Otherwise a converter such as
            // ItemTappedEventArgsConverter turns the tap into the tapped item, and with no
            // converter the raw EventArgs are passed.
            object parameter = CommandParameter
                ?? (EventArgsConverter != null ? EventArgsConverter.Convert(eventArgs, typeof(object), null, null) : eventArgs);

            // A command whose CanExecute returns false ignores the event.
            if (Command.CanExecute(parameter))
            {
                Command.Execute(parameter);
            }
        }
    }
}
