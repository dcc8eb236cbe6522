// Stand-in for Microsoft.AppCenter.Crashes.Crashes (App Center SDK, crash reports): an error
// report is written to the console.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? string.Empty : " {" + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}")) + "}";
            Console.Error.WriteLine($"[AppCenter.Crashes] {exception}{details}");
        }
    }
}
