/*
 * Finds concrete widget classes by reflection and turns loosely typed widget data into the
 * matching typed widget. Create round-trips the data through JSON, first as a BaseWidget to read
 * its WidgetType, then as the class whose WidgetTypeAttribute matches that type, or BaseWidget
 * when none matches. Both type lists are computed on first use and kept in static fields.
 */
using Mobile.Attributes;
using Mobile.Models.Contracts.Widget;
using ELLEDEX.Shared.DataModel.Contracts.Widget;
using ELLEDEX.Shared.DataModel.Enumerations;
using Microsoft.AppCenter.Crashes;
using Mobile.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Mobile.Models.Widget
{
    public class BaseWidget : AbstractWidget
    {
        static List<Type> _widgetTypes;
        static WidgetType[] _widgetEnumTypes;

        /// <summary>
        /// This property is separate from the inherited WidgetType, so the two can hold different
        /// values.
        /// </summary>
        public new WidgetType WidgetType { get; set; }
        public new ServiceType ServiceType { get; set; }
        public string Category { get; set; }

        public static List<Type> WidgetTypes
        {
            get
            {
                if (_widgetTypes != null) return _widgetTypes;
                // Scans the assembly that declares IWidget for non-abstract classes that implement
                // it and have a public parameterless constructor. That constructor is what lets
                // Create fall back to Activator.CreateInstance.
                _widgetTypes = typeof(IWidget).Assembly.GetTypes()
                    .Where(t => t.IsClass
                    && !t.IsAbstract
                    && t.GetInterfaces().Contains(typeof(IWidget))
                    && t.GetConstructor(Type.EmptyTypes) != null).ToList();
                return _widgetTypes;
            }
        }

        public static WidgetType[] WidgetEnumTypes
        {
            get
            {
                if (_widgetEnumTypes != null) return _widgetEnumTypes;
                // Classes without a WidgetTypeAttribute are dropped.
                _widgetEnumTypes = WidgetTypes
                    .Select(wt => (wt.GetCustomAttribute<WidgetTypeAttribute>()?.Type))
                        .Where(wt => wt.HasValue)
                        .Select(wt => wt.Value)
                        .ToArray();
                return _widgetEnumTypes;
            }
        }

        public IWidget Create(object data, ServiceType serviceType)
        {
            // Serialize widget data
            var serializeObject = JsonConvert.SerializeObject(data);

            // Read as base widget
            var asBase = JsonConvert.DeserializeObject<BaseWidget>(serializeObject);

            // Widget type lookup
            var lookupType = WidgetTypes.FirstOrDefault(wt => wt.GetCustomAttribute<WidgetTypeAttribute>()?.Type == asBase.WidgetType)
                ?? typeof(BaseWidget);

            // Deserialize widget based off lookup type
            IWidget widget;
            object obj = null;
            try
            {
                obj = JsonConvert.DeserializeObject(serializeObject, lookupType);
            }
            catch (Exception ex)
            {
                // If typed deserialization throws, the error is reported and a default instance is
                // used instead, so only the fields copied below carry data.
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());

                // Fall back to a default instance of the type
                obj = Activator.CreateInstance(lookupType);
            }
            widget = (IWidget)obj;

            // These fields are set whether deserialization worked or fell back.
            widget.SelectedServiceType = serviceType;
            widget.WidgetType = asBase.WidgetType;
            widget.WidgetContentId = asBase.WidgetContentId;
            widget.IsFeatured = asBase.IsFeatured;

            return widget;
        }
    }
}
