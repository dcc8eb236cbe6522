/*
 * Gives bindable view models a dictionary-backed property store keyed by property name. Derived
 * properties pass their own name through CallerMemberName to Get and Set. Set compares the new
 * value with the stored one, stores it, raises PropertyChanged and can queue callbacks. The Invoke
 * overloads post a handler to the main thread, discard its exceptions and return an already
 * completed task, so awaiting them never waits for the handler. RaisePropertyChanged turns a
 * property lambda into the name to notify.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Linq.Expressions;

namespace Mobile.ViewModels.Base
{
    public abstract class ExtendedBindableObject : BindableObject
    {
        /* FIELDS ------------------------------------------------- */
        Dictionary<string, object> _properties = new Dictionary<string, object>();

        /* METHODS ------------------------------------------------- */
        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            // For () => Title the member name is "Title", the same name a CallerMemberName setter
            // would raise.
            var name = GetMemberInfo(property).Name;
            OnPropertyChanged(name);
        }

        /// <summary>
        /// Only a member access is recognized, either bare or wrapped in a unary node such as the
        /// conversion added when a value type is returned as object.
        /// </summary>
        private MemberInfo GetMemberInfo(Expression expression)
        {
            MemberExpression memberExpression;

            LambdaExpression lambda = expression as LambdaExpression;

            if (lambda.Body is UnaryExpression)
            {
                var unaryExpression = lambda.Body as UnaryExpression;
                memberExpression = unaryExpression.Operand as MemberExpression;
            }
            else
            {
                memberExpression = lambda.Body as MemberExpression;
            }

            return memberExpression.Member;
        }


        /// <summary>
        /// The first read of a name stores defaultValue, so later reads return that value even if a
        /// different default is passed. A stored null comes back as default(T).
        /// </summary>
        protected T Get<T>(T defaultValue = default(T), [CallerMemberName] string propertyName = null)
        {
            if (_properties.TryGetValue(propertyName, out object val))
                return val != null ? (T)val : default(T);
            else
            {
                // Seeding here also matters to Set, which reads through Get. The first Set of a
                // value equal to the default therefore stores nothing and raises no notification.
                _properties[propertyName] = defaultValue;
                return defaultValue;
            }
        }

        /// <summary>
        /// Set for the callers that say whether to retain the value: the store keeps every value.
        /// </summary>
        protected bool Set<T>(T value, bool retainValue, [CallerMemberName] string propertyName = null)
        {
            // retainValue is not used. The call forwards only the value and name, so no callbacks
            // run and the usual equality rule decides notification.
            return Set(value, propertyName: propertyName);
        }

        protected bool Set<T>(T value, Func<T, Task> onChanged = null,  Func<T, Task> onAssigned = null, bool notifyPropertyChangedOnAllAssignments = false, [CallerMemberName] string propertyName = null)
        {
            bool changed = false;

            bool hasChanged = true;
            // Example: a bool that was never read is set to false. Get seeds it with false, the
            // values compare equal, and Set returns false.
            if (EqualityComparer<T>.Default.Equals(Get<T>(propertyName: propertyName), value)) hasChanged = false;
            // Forcing notification re-stores and re-raises an equal value, but onChanged still
            // needs a real change.
            if (hasChanged || notifyPropertyChangedOnAllAssignments)
            {
                _properties[propertyName] = value;
                OnPropertyChanged(propertyName);
                changed = true;

                if (hasChanged && onChanged != null)
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        try
                        {
                            await Invoke(onChanged, value);
                        }
                        catch { }
                    });
            }
            // onAssigned runs on every call, whether or not the value changed.
            if (onAssigned != null)
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await Invoke(onAssigned, value);
                    }
                    catch { }
                });

            return changed;
        }


        /// <summary>
        /// Returns at once, and a null handler does nothing. The caller's await never observes the
        /// handler's completion or its exceptions.
        /// </summary>
        public Task Invoke(Func<Task> handler)
        {
            if (handler != null)
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await handler();
                    }
                    catch { }
                });
            return Task.CompletedTask;
        }

        public Task Invoke<T>(Func<T, Task> handler, T item)
        {
            if (handler != null)
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await handler(item);
                    }
                    catch { }
                });

            return Task.CompletedTask;
        }

        public Task Invoke<T1, T2>(Func<T1, T2, Task> handler, T1 item1, T2 item2)
        {
            if (handler != null)
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await handler(item1, item2);
                    }
                    catch { }
                });
            return Task.CompletedTask;
        }

        public Task Invoke<T1, T2, T3> (Func<T1, T2, T3, Task> handler, T1 item1, T2 item2, T3 item3)
        {
            if (handler != null)
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await handler(item1, item2, item3);
                    }
                    catch { }
                });
            return Task.CompletedTask;
        }

    }
}
