// Stand-in for Microsoft.AppCenter.Analytics.Analytics (App Center SDK, analytics events): an
// event is written to the console.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? string.Empty : " {" + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}")) + "}";
            Console.Error.WriteLine($"[AppCenter.Analytics] {name}{details}");
        }
    }
}
