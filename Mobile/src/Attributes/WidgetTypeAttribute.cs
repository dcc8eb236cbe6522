using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Attributes
{
    /// <summary>
    /// The widget type a widget model class is built for; BaseWidget finds the class by it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WidgetTypeAttribute : Attribute
    {
        public WidgetTypeAttribute(WidgetType type)
        {
            Type = type;
        }

        public WidgetType Type { get; }
    }
}
